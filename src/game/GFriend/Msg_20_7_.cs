/*
 * Declares a protobuf-net message of ten optional fields tagged 1 to 10: three strings, five ints
 * and two longs. Msg_20_8_ carries a list of these and Msg_20_16_ embeds one, so changing a tag
 * here alters the wire format of both. Zero numbers and empty strings are left off the wire, which
 * keeps sparse instances short.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_7_")]
    [Serializable]
    public class Msg_20_7_ : IExtensible
    {
        public Msg_20_7_() { }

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
        private int _head;
        [ProtoMember(3, IsRequired = false, Name = @"head", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int head
        {
            get { return _head; }
            set { _head = value; }
        }
        private int _type;
        [ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _tell = "";
        [ProtoMember(5, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// time is a 32-bit int written as a varint, so it holds values only up to int.MaxValue,
        /// which is 2,147,483,647. A negative time costs ten bytes.
        /// </summary>
        private int _time;
        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// hbuid is a long kept apart from uid. Both are TwosComplement varints, so a negative
        /// value or one near 2^63 takes the full ten bytes.
        /// </summary>
        private long _hbuid;
        [ProtoMember(7, IsRequired = false, Name = @"hbuid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long hbuid
        {
            get { return _hbuid; }
            set { _hbuid = value; }
        }
        private int _color;
        [ProtoMember(8, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int color
        {
            get { return _color; }
            set { _color = value; }
        }
        private string _buts = "";
        [ProtoMember(9, IsRequired = false, Name = @"buts", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string buts
        {
            get { return _buts; }
            set { _buts = value; }
        }
        /// <summary>
        /// A tag byte is (tag &lt;&lt; 3) | wire type. Here that is (10 &lt;&lt; 3) | 0 = 0x50,
        /// still one byte, because tags up to 15 fit in a single tag byte.
        /// </summary>
        private int _tid;
        [ProtoMember(10, IsRequired = false, Name = @"tid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int tid
        {
            get { return _tid; }
            set { _tid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
