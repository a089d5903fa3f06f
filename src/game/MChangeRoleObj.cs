/*
 * Declares a protobuf-net record of ten fields at tags 1 to 10: a 64-bit uid, a name string and
 * eight ints. Every field is optional and carries its type's default, so a zero int, zero uid or
 * empty name is not written, and a reader restores it from that default. Unknown tags are kept in
 * the extension slot and written back out unchanged.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MChangeRoleObj")]
    [Serializable]
    public class MChangeRoleObj : IExtensible
    {
        public MChangeRoleObj() { }

        /// <summary>
        /// TwosComplement stores uid as an ordinary varint: a uid of 1,000,000 takes three bytes,
        /// and a negative uid would take ten.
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
        /// Starts as an empty string rather than null, so a fresh or decoded object without tag 2
        /// still has a usable name unless null is assigned.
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
        private int _level;
        [ProtoMember(6, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _winNum;
        [ProtoMember(7, IsRequired = false, Name = @"winNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int winNum
        {
            get { return _winNum; }
            set { _winNum = value; }
        }
        private int _viplevel;
        [ProtoMember(8, IsRequired = false, Name = @"viplevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }
        private int _viplen;
        [ProtoMember(9, IsRequired = false, Name = @"viplen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int viplen
        {
            get { return _viplen; }
            set { _viplen = value; }
        }
        /// <summary>
        /// Tag 10 is the highest here. Its key is 10 &lt;&lt; 3 = 80, below 128, so every field key
        /// in this message costs a single byte.
        /// </summary>
        private int _wxHeadStatus;
        [ProtoMember(10, IsRequired = false, Name = @"wxHeadStatus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int wxHeadStatus
        {
            get { return _wxHeadStatus; }
            set { _wxHeadStatus = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
