/*
 * Declares protobuf-net message contracts for a profile record of another player (MSeeOtherObj), a
 * logic entry, a task, a goods item, a MiaoSha entry and a match entry. Each class pairs private
 * backing fields with public properties whose ProtoMember tag numbers fix the wire layout; only
 * those tags and the value encodings travel on the wire. Numeric members use varint encoding, and
 * strings and nested messages are length-prefixed. Each class keeps an extension object, so fields
 * with tags it does not declare are preserved across a read and a later write. No class holds
 * shared state, and none requires calls in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game
{
    /// <summary>
    /// The Name given to ProtoContract is the message name used in schema output, not something
    /// written to the stream, so renaming the C# class leaves serialized bytes unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MSeeOtherObj")]
    public class MSeeOtherObj : IExtensible
    {
        /// <summary>
        /// The public parameterless constructor lets the serializer create an empty instance before
        /// it assigns members read from the stream.
        /// </summary>
        public MSeeOtherObj() { }

        private long _uid;
        /// <summary>
        /// Tag 1 is encoded as a varint int64 because of TwosComplement, so a negative uid costs
        /// ten bytes on the wire while small positive values cost one or two.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// The empty-string initializer matches the DefaultValue below, so a reader that gets no
        /// tag 2 sees "" here, and a writer whose value equals "" emits nothing for it.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _winNum;
        /// <summary>
        /// As an example, winNum = 300 is written as key (3&lt;&lt;3)|0 = 0x18 followed by the
        /// varint bytes 0xAC 0x02, so 18 AC 02, three bytes in all; 0 equals the declared default
        /// and is not written.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"winNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int winNum
        {
            get { return _winNum; }
            set { _winNum = value; }
        }
        /// <summary>
        /// Because a value equal to the default is skipped on write, a reader cannot tell a sent 0
        /// from an absent field; both leave falseNum at 0.
        /// </summary>
        private int _falseNum;
        [ProtoMember(4, IsRequired = false, Name = @"falseNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int falseNum
        {
            get { return _falseNum; }
            set { _falseNum = value; }
        }
        private int _zhanNum;
        [ProtoMember(5, IsRequired = false, Name = @"zhanNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zhanNum
        {
            get { return _zhanNum; }
            set { _zhanNum = value; }
        }
        private int _chouNum;
        [ProtoMember(6, IsRequired = false, Name = @"chouNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int chouNum
        {
            get { return _chouNum; }
            set { _chouNum = value; }
        }
        private int _type;
        [ProtoMember(7, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _vipLevel;
        [ProtoMember(8, IsRequired = false, Name = @"vipLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int vipLevel
        {
            get { return _vipLevel; }
            set { _vipLevel = value; }
        }
        private int _sex;
        [ProtoMember(9, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private int _head;
        [ProtoMember(10, IsRequired = false, Name = @"head", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }
        private int _isFriend;
        [ProtoMember(11, IsRequired = false, Name = @"isFriend", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isFriend
        {
            get { return _isFriend; }
            set { _isFriend = value; }
        }
        private int _familyId;
        [ProtoMember(12, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private string _familyName = "";
        [ProtoMember(13, IsRequired = false, Name = @"familyName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string familyName
        {
            get { return _familyName; }
            set { _familyName = value; }
        }
        private int _jifen;
        [ProtoMember(14, IsRequired = false, Name = @"jifen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jifen
        {
            get { return _jifen; }
            set { _jifen = value; }
        }
        private string _jifenName = "";
        [ProtoMember(15, IsRequired = false, Name = @"jifenName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string jifenName
        {
            get { return _jifenName; }
            set { _jifenName = value; }
        }
        private string _sign = "";
        /// <summary>
        /// Tag 16 is the first whose key needs two bytes: (16&lt;&lt;3)|2 = 130, which is at least
        /// 128, so the varint key is 0x82 0x01. Every member from here through tag 32 pays that
        /// extra key byte.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"sign", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private int _age;
        [ProtoMember(17, IsRequired = false, Name = @"age", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int age
        {
            get { return _age; }
            set { _age = value; }
        }
        private int _level;
        [ProtoMember(18, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private MCJObj _cj1;
        /// <summary>
        /// A nested MCJObj message is written length-prefixed under tag 19 and is left out when
        /// null, its declared default. A reader that gets no tag 19 leaves the field null, so code
        /// reading cj1 must allow for that.
        /// </summary>
        [ProtoMember(19, IsRequired = false, Name = @"cj1", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MCJObj cj1
        {
            get { return _cj1; }
            set { _cj1 = value; }
        }
        private MCJObj _cj2;
        /// <summary>
        /// Tags 19 to 21 carry three separate MCJObj values; each is null independently when not
        /// sent, and no ordering or count among them is enforced here.
        /// </summary>
        [ProtoMember(20, IsRequired = false, Name = @"cj2", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MCJObj cj2
        {
            get { return _cj2; }
            set { _cj2 = value; }
        }
        private MCJObj _cj3;
        [ProtoMember(21, IsRequired = false, Name = @"cj3", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MCJObj cj3
        {
            get { return _cj3; }
            set { _cj3 = value; }
        }
        private int _online;
        [ProtoMember(22, IsRequired = false, Name = @"online", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int online
        {
            get { return _online; }
            set { _online = value; }
        }
        private int _xinLevel;
        [ProtoMember(23, IsRequired = false, Name = @"xinLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int xinLevel
        {
            get { return _xinLevel; }
            set { _xinLevel = value; }
        }
        private long _qianshouUid;
        /// <summary>
        /// qianshouUid and masterUid below are varint int64 fields like uid, so negative values
        /// take ten bytes each.
        /// </summary>
        [ProtoMember(24, IsRequired = false, Name = @"qianshouUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long qianshouUid
        {
            get { return _qianshouUid; }
            set { _qianshouUid = value; }
        }
        private long _masterUid;
        [ProtoMember(25, IsRequired = false, Name = @"masterUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long masterUid
        {
            get { return _masterUid; }
            set { _masterUid = value; }
        }
        private string _wxHeadUrl = "";
        [ProtoMember(26, IsRequired = false, Name = @"wxHeadUrl", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string wxHeadUrl
        {
            get { return _wxHeadUrl; }
            set { _wxHeadUrl = value; }
        }
        private int _qipao;
        [ProtoMember(27, IsRequired = false, Name = @"qipao", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int qipao
        {
            get { return _qipao; }
            set { _qipao = value; }
        }
        private int _clock;
        [ProtoMember(28, IsRequired = false, Name = @"clock", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int clock
        {
            get { return _clock; }
            set { _clock = value; }
        }
        private int _headbg;
        [ProtoMember(29, IsRequired = false, Name = @"headbg", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int headbg
        {
            get { return _headbg; }
            set { _headbg = value; }
        }
        private int _infobg;
        [ProtoMember(30, IsRequired = false, Name = @"infobg", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int infobg
        {
            get { return _infobg; }
            set { _infobg = value; }
        }
        /// <summary>
        /// The list is readonly and its property has no setter, so the serializer fills it by
        /// adding to the existing instance. Deserializing into an object that already holds items
        /// therefore appends to them instead of replacing them.
        /// </summary>
        private readonly List<MInfoButObj> _buts = new List<MInfoButObj>();
        /// <summary>
        /// A repeated field with no DefaultValue: each element is written as its own
        /// length-delimited entry under key (31&lt;&lt;3)|2 = 250, that is 0xFA 0x01, and an empty
        /// list writes nothing.
        /// </summary>
        [ProtoMember(31, Name = @"buts", DataFormat = DataFormat.Default)]
        public List<MInfoButObj> buts
        {
            get { return _buts; }
        }

        private int _guizu;
        /// <summary>
        /// Tag 32 follows the repeated buts field; tag order in the class has no effect on which
        /// value a reader assigns, since members are matched by number.
        /// </summary>
        [ProtoMember(32, IsRequired = false, Name = @"guizu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int guizu
        {
            get { return _guizu; }
            set { _guizu = value; }
        }
        /// <summary>
        /// Holds any fields read from the stream whose tags this class does not declare, so they
        /// are written back unchanged when the object is serialized again.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible implementation: the library's helper creates the extension store
        /// lazily only when createIfMissing is true, and it reuses the same field for later calls
        /// because it is passed by ref.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Ten scalar and string fields on tags 1 to 10, all small enough for one-byte keys.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MLogicObj")]
    public class MLogicObj : IExtensible
    {
        public MLogicObj() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _online;
        [ProtoMember(2, IsRequired = false, Name = @"online", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int online
        {
            get { return _online; }
            set { _online = value; }
        }
        private int _limitJiFen;
        [ProtoMember(3, IsRequired = false, Name = @"limitJiFen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int limitJiFen
        {
            get { return _limitJiFen; }
            set { _limitJiFen = value; }
        }
        private int _linitDou;
        /// <summary>
        /// The Name string in the attribute is only the schema field name; the wire carries tag 4,
        /// so changing that string or the property name changes schema output but not the bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"linitDou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int linitDou
        {
            get { return _linitDou; }
            set { _linitDou = value; }
        }
        private string _name = "";
        [ProtoMember(5, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _url = "";
        /// <summary>
        /// A string on tag 6 is written as key 0x32, then a length varint, then the UTF-8 bytes; ""
        /// equals the default and is omitted.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"url", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private int _logicId;
        [ProtoMember(7, IsRequired = false, Name = @"logicId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int logicId
        {
            get { return _logicId; }
            set { _logicId = value; }
        }
        private int _img;
        [ProtoMember(8, IsRequired = false, Name = @"img", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int img
        {
            get { return _img; }
            set { _img = value; }
        }
        private int _isJuan;
        [ProtoMember(9, IsRequired = false, Name = @"isJuan", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isJuan
        {
            get { return _isJuan; }
            set { _isJuan = value; }
        }
        private int _isFZhan;
        [ProtoMember(10, IsRequired = false, Name = @"isFZhan", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isFZhan
        {
            get { return _isFZhan; }
            set { _isFZhan = value; }
        }
        /// <summary>
        /// Same role as in MSeeOtherObj: preserves fields on tags 11 and above, or any other
        /// undeclared tag, across a read and write.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// In files that also import System.Threading.Tasks, this class name is ambiguous with the
    /// framework Task type and has to be qualified as game.Task.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Task")]
    public class Task : IExtensible
    {
        public Task() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _info = "";
        [ProtoMember(3, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        private int _reqNum;
        /// <summary>
        /// Nothing in this class ties finishNum to reqNum; a reader keeps whatever two values
        /// arrived, including finishNum greater than reqNum or either one negative.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"reqNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int reqNum
        {
            get { return _reqNum; }
            set { _reqNum = value; }
        }
        private int _finishNum;
        [ProtoMember(5, IsRequired = false, Name = @"finishNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int finishNum
        {
            get { return _finishNum; }
            set { _finishNum = value; }
        }
        private string _title = "";
        [ProtoMember(6, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private int _award;
        /// <summary>
        /// award and awardType are independent varints on tags 7 and 8; no pairing between them is
        /// enforced here.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"award", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int award
        {
            get { return _award; }
            set { _award = value; }
        }
        private int _awardType;
        [ProtoMember(8, IsRequired = false, Name = @"awardType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int awardType
        {
            get { return _awardType; }
            set { _awardType = value; }
        }
        /// <summary>
        /// Preserves fields this Task contract does not declare.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The tags skip 8, jumping from num on tag 7 to mtype on tag 9, so a field arriving on tag 8
    /// is not bound to any property and is kept only in the extension object.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MGoodObj")]
    public class MGoodObj : IExtensible
    {
        public MGoodObj() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _info = "";
        [ProtoMember(3, IsRequired = false, Name = @"info", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        private int _price;
        [ProtoMember(4, IsRequired = false, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        private string _img = "";
        [ProtoMember(5, IsRequired = false, Name = @"img", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string img
        {
            get { return _img; }
            set { _img = value; }
        }
        private int _type;
        [ProtoMember(6, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _num;
        [ProtoMember(7, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _mtype;
        /// <summary>
        /// Reusing tag 8 for a new member would make older peers that send something else on tag 8
        /// fill that member, so the gap matters for compatibility.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"mtype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int mtype
        {
            get { return _mtype; }
            set { _mtype = value; }
        }
        private int _zhekou;
        [ProtoMember(10, IsRequired = false, Name = @"zhekou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zhekou
        {
            get { return _zhekou; }
            set { _zhekou = value; }
        }
        private int _pic;
        [ProtoMember(11, IsRequired = false, Name = @"pic", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pic
        {
            get { return _pic; }
            set { _pic = value; }
        }
        private int _quality;
        [ProtoMember(12, IsRequired = false, Name = @"quality", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int quality
        {
            get { return _quality; }
            set { _quality = value; }
        }
        private int _gtype;
        [ProtoMember(13, IsRequired = false, Name = @"gtype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gtype
        {
            get { return _gtype; }
            set { _gtype = value; }
        }
        private int _bagType;
        [ProtoMember(14, IsRequired = false, Name = @"bagType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bagType
        {
            get { return _bagType; }
            set { _bagType = value; }
        }
        private int _priceid;
        [ProtoMember(15, IsRequired = false, Name = @"priceid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int priceid
        {
            get { return _priceid; }
            set { _priceid = value; }
        }
        private string _hasDesc = "";
        /// <summary>
        /// A string on tag 16 needs a two-byte key, (16&lt;&lt;3)|2 = 130; tags 17 and 18 below
        /// also use two-byte keys.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"hasDesc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string hasDesc
        {
            get { return _hasDesc; }
            set { _hasDesc = value; }
        }
        private int _addtype;
        [ProtoMember(17, IsRequired = false, Name = @"addtype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int addtype
        {
            get { return _addtype; }
            set { _addtype = value; }
        }
        private int _jiaob;
        [ProtoMember(18, IsRequired = false, Name = @"jiaob", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jiaob
        {
            get { return _jiaob; }
            set { _jiaob = value; }
        }
        /// <summary>
        /// Stores unknown tags, including 8, so they survive reserialization of an MGoodObj.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Seven fields on tags 1 to 7, mixing varint ints and strings, each optional with the usual
    /// defaults.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MMiaoShaObj")]
    public class MMiaoShaObj : IExtensible
    {
        public MMiaoShaObj() { }

        private int _lenTime;
        /// <summary>
        /// As a varint, a lenTime of 0 is skipped on write and is indistinguishable on read from a
        /// field never sent; negative values would take ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"lenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lenTime
        {
            get { return _lenTime; }
            set { _lenTime = value; }
        }
        private string _goodImg = "";
        [ProtoMember(2, IsRequired = false, Name = @"goodImg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string goodImg
        {
            get { return _goodImg; }
            set { _goodImg = value; }
        }
        private string _tell = "";
        [ProtoMember(3, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        private int _goodId;
        [ProtoMember(4, IsRequired = false, Name = @"goodId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }
        private int _num;
        /// <summary>
        /// num on tag 5 and goodNum on tag 6 are separate fields; this class keeps no relation
        /// between them.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _goodNum;
        [ProtoMember(6, IsRequired = false, Name = @"goodNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodNum
        {
            get { return _goodNum; }
            set { _goodNum = value; }
        }
        private string _goodName = "";
        [ProtoMember(7, IsRequired = false, Name = @"goodName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string goodName
        {
            get { return _goodName; }
            set { _goodName = value; }
        }
        /// <summary>
        /// Holds tags beyond 7 or other undeclared ones read from the stream.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Twelve optional fields on tags 1 to 12, all with one-byte keys.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MMatchObj")]
    public class MMatchObj : IExtensible
    {
        public MMatchObj() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _actId;
        [ProtoMember(2, IsRequired = false, Name = @"actId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int actId
        {
            get { return _actId; }
            set { _actId = value; }
        }
        private string _title = "";
        [ProtoMember(3, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private string _titleIcon = "";
        [ProtoMember(4, IsRequired = false, Name = @"titleIcon", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string titleIcon
        {
            get { return _titleIcon; }
            set { _titleIcon = value; }
        }
        private string _desc = "";
        [ProtoMember(5, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private int _needGoodId;
        [ProtoMember(6, IsRequired = false, Name = @"needGoodId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needGoodId
        {
            get { return _needGoodId; }
            set { _needGoodId = value; }
        }
        private int _needNum;
        [ProtoMember(7, IsRequired = false, Name = @"needNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needNum
        {
            get { return _needNum; }
            set { _needNum = value; }
        }
        private int _pepNum;
        [ProtoMember(8, IsRequired = false, Name = @"pepNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pepNum
        {
            get { return _pepNum; }
            set { _pepNum = value; }
        }
        private int _status;
        /// <summary>
        /// A plain int rather than an enum, so the reader accepts any value sent here, including
        /// ones no caller checks for.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _lenTime;
        [ProtoMember(10, IsRequired = false, Name = @"lenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lenTime
        {
            get { return _lenTime; }
            set { _lenTime = value; }
        }
        private int _nextLenTime;
        /// <summary>
        /// Paired with lenTime on tag 10 only by position; both are independent varints that
        /// default to 0.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"nextLenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int nextLenTime
        {
            get { return _nextLenTime; }
            set { _nextLenTime = value; }
        }
        private int _isBaoMing;
        /// <summary>
        /// 0 is both the default and the value used when tag 12 is absent, so a reader cannot tell
        /// the two apart.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"isBaoMing", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isBaoMing
        {
            get { return _isBaoMing; }
            set { _isBaoMing = value; }
        }
        /// <summary>
        /// Keeps undeclared tags so an MMatchObj that is read and then written again does not lose
        /// them.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
