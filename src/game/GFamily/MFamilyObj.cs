/*
 * Maps the MFamilyObj protobuf message for protobuf-net: a 64-bit uid, two strings and six 32-bit
 * integers at fields 1 to 9, all optional. Fields equal to their DefaultValue are not written, so
 * a 0 or "" is sent as nothing and read back as the same value.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyObj")]
    [Serializable]
    public class MFamilyObj : IExtensible
    {
        public MFamilyObj() { }

        /// <summary>
        /// Field 1 is 64-bit. In this varint form a negative value costs ten bytes.
        /// </summary>
        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// This is number 3 on the wire. Changing any ProtoMember number breaks reading by a peer
        /// that still uses the old one.
        /// </summary>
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
        /// Like name, this string starts as "", so it is null only if something assigns null to it.
        /// </summary>
        private string _wxHeadUrl = "";
        [ProtoMember(6, IsRequired = false, Name = @"wxHeadUrl", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string wxHeadUrl
        {
            get { return _wxHeadUrl; }
            set { _wxHeadUrl = value; }
        }
        /// <summary>
        /// Fields 7 to 9 are plain 32-bit integers, and each reads back as 0 when the message
        /// leaves it out.
        /// </summary>
        private int _zhiwei;
        [ProtoMember(7, IsRequired = false, Name = @"zhiwei", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zhiwei
        {
            get { return _zhiwei; }
            set { _zhiwei = value; }
        }
        private int _jifen;
        [ProtoMember(8, IsRequired = false, Name = @"jifen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jifen
        {
            get { return _jifen; }
            set { _jifen = value; }
        }
        private int _jfLevel;
        [ProtoMember(9, IsRequired = false, Name = @"jfLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jfLevel
        {
            get { return _jfLevel; }
            set { _jfLevel = value; }
        }
        /// <summary>
        /// Fields the peer sends under numbers not declared here are kept in this object, which is
        /// created on first need. They are written back out when the instance is serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
