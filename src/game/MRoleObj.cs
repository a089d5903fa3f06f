/*
 * Declares a protobuf-net record of 38 optional fields at tags 1 to 38: the longs uid, phone and
 * masterUid, the strings name and sign, the bool bAddress and 32 ints such as winNum, falseNum and
 * gold. Every field carries its type's default, so zeros, false and empty strings are left off the
 * wire and a decoder restores them from those defaults. Because no field is required, a peer may
 * omit any subset without breaking decoding. Unknown tags are held in the extension slot and
 * written back out.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MRoleObj")]
    [Serializable]
    public class MRoleObj : IExtensible
    {
        public MRoleObj() { }

        /// <summary>
        /// uid is a plain varint. A value like 5,000,000,000 lies beyond the int range and still
        /// encodes in five bytes.
        /// </summary>
        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Initialized to an empty string, which is also its DefaultValue. An unchanged name is
        /// therefore never serialized, and a decoded object without tag 2 still has a non-null
        /// name.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _sex;
        [ProtoMember(3, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private int _head;
        [ProtoMember(4, IsRequired = false, Name = @"head", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }
        private int _headbg;
        [ProtoMember(5, IsRequired = false, Name = @"headbg", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int headbg
        {
            get { return _headbg; }
            set { _headbg = value; }
        }
        /// <summary>
        /// A plain int varint. Each int from tag 3 to tag 15 costs one key byte plus one to five
        /// value bytes for non-negative values, with five bytes needed only above 268,435,455.
        /// </summary>
        private int _age;
        [ProtoMember(6, IsRequired = false, Name = @"age", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int age
        {
            get { return _age; }
            set { _age = value; }
        }
        /// <summary>
        /// Second long field. Like uid, it is skipped at 0, so a record with no value here adds
        /// nothing to the encoding.
        /// </summary>
        private long _phone;
        [ProtoMember(7, IsRequired = false, Name = @"phone", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        /// <summary>
        /// Empty by default. A non-empty value is written under tag 8 with a length prefix, so a
        /// 20-byte UTF-8 sign costs one key byte, one length byte and 20 data bytes.
        /// </summary>
        private string _sign = "";
        [ProtoMember(8, IsRequired = false, Name = @"sign", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private int _loginRandom;
        [ProtoMember(9, IsRequired = false, Name = @"loginRandom", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int loginRandom
        {
            get { return _loginRandom; }
            set { _loginRandom = value; }
        }
        private int _familyId;
        [ProtoMember(10, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private int _familyLingTime;
        [ProtoMember(11, IsRequired = false, Name = @"familyLingTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyLingTime
        {
            get { return _familyLingTime; }
            set { _familyLingTime = value; }
        }
        /// <summary>
        /// Third long. Since 0 is the default and is omitted, a decoder cannot tell an explicit 0
        /// from an absent tag 12.
        /// </summary>
        private long _masterUid;
        [ProtoMember(12, IsRequired = false, Name = @"masterUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long masterUid
        {
            get { return _masterUid; }
            set { _masterUid = value; }
        }
        private int _huanLeDou;
        [ProtoMember(13, IsRequired = false, Name = @"huanLeDou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int huanLeDou
        {
            get { return _huanLeDou; }
            set { _huanLeDou = value; }
        }
        private int _gold;
        [ProtoMember(14, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// Tag 15 is the last whose field key fits in one byte: 15 &lt;&lt; 3 = 120, below 128.
        /// </summary>
        private int _jiFen;
        [ProtoMember(15, IsRequired = false, Name = @"jiFen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jiFen
        {
            get { return _jiFen; }
            set { _jiFen = value; }
        }
        /// <summary>
        /// From tag 16 upward each key needs two varint bytes, since 16 &lt;&lt; 3 = 128. A winNum
        /// of 5 therefore encodes in three bytes: two for the key and one for the value.
        /// </summary>
        private int _winNum;
        [ProtoMember(16, IsRequired = false, Name = @"winNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int winNum
        {
            get { return _winNum; }
            set { _winNum = value; }
        }
        private int _falseNum;
        [ProtoMember(17, IsRequired = false, Name = @"falseNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int falseNum
        {
            get { return _falseNum; }
            set { _falseNum = value; }
        }
        private int _zhanNum;
        [ProtoMember(18, IsRequired = false, Name = @"zhanNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zhanNum
        {
            get { return _zhanNum; }
            set { _zhanNum = value; }
        }
        private int _chouNum;
        [ProtoMember(19, IsRequired = false, Name = @"chouNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int chouNum
        {
            get { return _chouNum; }
            set { _chouNum = value; }
        }
        private int _taoNum;
        [ProtoMember(20, IsRequired = false, Name = @"taoNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int taoNum
        {
            get { return _taoNum; }
            set { _taoNum = value; }
        }
        private int _doubleNum;
        [ProtoMember(21, IsRequired = false, Name = @"doubleNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int doubleNum
        {
            get { return _doubleNum; }
            set { _doubleNum = value; }
        }
        private int _jipaiNum;
        [ProtoMember(22, IsRequired = false, Name = @"jipaiNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jipaiNum
        {
            get { return _jipaiNum; }
            set { _jipaiNum = value; }
        }
        private int _labaNum;
        [ProtoMember(23, IsRequired = false, Name = @"labaNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int labaNum
        {
            get { return _labaNum; }
            set { _labaNum = value; }
        }
        private int _buQianKaNum;
        [ProtoMember(24, IsRequired = false, Name = @"buQianKaNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buQianKaNum
        {
            get { return _buQianKaNum; }
            set { _buQianKaNum = value; }
        }
        private int _huanlejuan;
        [ProtoMember(25, IsRequired = false, Name = @"huanlejuan", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int huanlejuan
        {
            get { return _huanlejuan; }
            set { _huanlejuan = value; }
        }
        /// <summary>
        /// hushenTime is a 32-bit signed int. A negative value written here takes ten bytes on the
        /// wire, because TwosComplement sign-extends to 64 bits.
        /// </summary>
        private int _hushenTime;
        [ProtoMember(26, IsRequired = false, Name = @"hushenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hushenTime
        {
            get { return _hushenTime; }
            set { _hushenTime = value; }
        }
        /// <summary>
        /// MChangeRoleObj has viplevel and viplen at tags 8 and 9. These differ from tags 27 and 28
        /// here, so bytes of one class do not decode into these fields of the other.
        /// </summary>
        private int _vipLev;
        [ProtoMember(27, IsRequired = false, Name = @"vipLev", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLev
        {
            get { return _vipLev; }
            set { _vipLev = value; }
        }
        private int _vipLenTime;
        [ProtoMember(28, IsRequired = false, Name = @"vipLenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLenTime
        {
            get { return _vipLenTime; }
            set { _vipLenTime = value; }
        }
        /// <summary>
        /// Spelled wXHeadStatus here and wxHeadStatus in MChangeRoleObj. The binary encoding uses
        /// only the tag, which is 29 here and 10 there.
        /// </summary>
        private int _wXHeadStatus;
        [ProtoMember(29, IsRequired = false, Name = @"wXHeadStatus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int wXHeadStatus
        {
            get { return _wXHeadStatus; }
            set { _wXHeadStatus = value; }
        }
        private int _changeNameNum;
        [ProtoMember(30, IsRequired = false, Name = @"changeNameNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int changeNameNum
        {
            get { return _changeNameNum; }
            set { _changeNameNum = value; }
        }
        private int _changeSexNum;
        [ProtoMember(31, IsRequired = false, Name = @"changeSexNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int changeSexNum
        {
            get { return _changeSexNum; }
            set { _changeSexNum = value; }
        }
        private int _chongzhi;
        [ProtoMember(32, IsRequired = false, Name = @"chongzhi", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int chongzhi
        {
            get { return _chongzhi; }
            set { _chongzhi = value; }
        }
        /// <summary>
        /// cj1, cj2 and cj3 are three separate ints at tags 33 to 35, each written only when it is
        /// not 0.
        /// </summary>
        private int _cj1;
        [ProtoMember(33, IsRequired = false, Name = @"cj1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cj1
        {
            get { return _cj1; }
            set { _cj1 = value; }
        }
        private int _cj2;
        [ProtoMember(34, IsRequired = false, Name = @"cj2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cj2
        {
            get { return _cj2; }
            set { _cj2 = value; }
        }
        private int _cj3;
        [ProtoMember(35, IsRequired = false, Name = @"cj3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cj3
        {
            get { return _cj3; }
            set { _cj3 = value; }
        }
        private int _curPiFu;
        [ProtoMember(36, IsRequired = false, Name = @"curPiFu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curPiFu
        {
            get { return _curPiFu; }
            set { _curPiFu = value; }
        }
        private int _setWorldChat;
        [ProtoMember(37, IsRequired = false, Name = @"setWorldChat", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int setWorldChat
        {
            get { return _setWorldChat; }
            set { _setWorldChat = value; }
        }
        /// <summary>
        /// The only bool in the record. It is a one-byte varint under a two-byte key (38 &lt;&lt; 3
        /// = 304); false, the default, is not written, so a true value costs three bytes.
        /// </summary>
        private bool _bAddress;
        [ProtoMember(38, IsRequired = false, Name = @"bAddress", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool bAddress
        {
            get { return _bAddress; }
            set { _bAddress = value; }
        }
        /// <summary>
        /// Holds fields from tags not declared above. Extensible.GetExtensionObject creates it on
        /// first need when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
