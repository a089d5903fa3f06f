/*
 * Maps the MFamily protobuf message for protobuf-net: eight optional 32-bit integers, three
 * optional strings and four repeated lists of GFamily entries, at fields 1 to 15. Scalar fields
 * equal to their DefaultValue are left out when writing, and absent ones keep their initial value
 * on reading, so a sent 0 or "" can't be told apart from one that was not sent. The lists are
 * filled in place and are empty rather than null when the message carries none of their entries.
 * Field numbers this class does not declare are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamily")]
    [Serializable]
    public class MFamily : IExtensible
    {
        public MFamily() { }

        /// <summary>
        /// TwosComplement writes a plain varint, so a negative value takes ten bytes. The peer must
        /// read this field with the same encoding.
        /// </summary>
        private int _familyId;
        [ProtoMember(1, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private string _familyName = "";
        [ProtoMember(2, IsRequired = false, Name = @"familyName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string familyName
        {
            get { return _familyName; }
            set { _familyName = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _jifen;
        [ProtoMember(4, IsRequired = false, Name = @"jifen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jifen
        {
            get { return _jifen; }
            set { _jifen = value; }
        }
        private int _maxPersNum;
        [ProtoMember(5, IsRequired = false, Name = @"maxPersNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxPersNum
        {
            get { return _maxPersNum; }
            set { _maxPersNum = value; }
        }
        private int _hasXY;
        [ProtoMember(6, IsRequired = false, Name = @"hasXY", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hasXY
        {
            get { return _hasXY; }
            set { _hasXY = value; }
        }
        /// <summary>
        /// Like the other strings it starts as "", so reading a message without field 7 leaves ""
        /// in place of null.
        /// </summary>
        private string _qianming = "";
        [ProtoMember(7, IsRequired = false, Name = @"qianming", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string qianming
        {
            get { return _qianming; }
            set { _qianming = value; }
        }
        private string _gonggao = "";
        [ProtoMember(8, IsRequired = false, Name = @"gonggao", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string gonggao
        {
            get { return _gonggao; }
            set { _gonggao = value; }
        }
        private int _dou;
        [ProtoMember(9, IsRequired = false, Name = @"dou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dou
        {
            get { return _dou; }
            set { _dou = value; }
        }
        private int _giveDou;
        [ProtoMember(10, IsRequired = false, Name = @"giveDou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int giveDou
        {
            get { return _giveDou; }
            set { _giveDou = value; }
        }
        private int _autoBM;
        [ProtoMember(11, IsRequired = false, Name = @"autoBM", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int autoBM
        {
            get { return _autoBM; }
            set { _autoBM = value; }
        }
        /// <summary>
        /// Field 12 has no setter, so protobuf-net adds each decoded MFamilyObj to this existing
        /// instance; code that wants a fresh list must clear this one.
        /// </summary>
        private readonly List<MFamilyObj> _familys = new List<MFamilyObj>();
        [ProtoMember(12, Name = @"familys", DataFormat = DataFormat.Default)]
        public List<MFamilyObj> familys
        {
            get { return _familys; }
        }
        /// <summary>
        /// Entries come back in the order they were written, as protobuf keeps the order of a
        /// repeated field.
        /// </summary>
        private readonly List<MFamilyChatObj> _chats = new List<MFamilyChatObj>();
        [ProtoMember(13, Name = @"chats", DataFormat = DataFormat.Default)]
        public List<MFamilyChatObj> chats
        {
            get { return _chats; }
        }
        private readonly List<MFamilyAddObj> _adds = new List<MFamilyAddObj>();
        [ProtoMember(14, Name = @"adds", DataFormat = DataFormat.Default)]
        public List<MFamilyAddObj> adds
        {
            get { return _adds; }
        }
        private readonly List<MFamilyDongTaiObj> _dongtais = new List<MFamilyDongTaiObj>();
        [ProtoMember(15, Name = @"dongtais", DataFormat = DataFormat.Default)]
        public List<MFamilyDongTaiObj> dongtais
        {
            get { return _dongtais; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so they survive a read and a
        /// later write. The object is created only when protobuf-net asks with createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
