/*
 * Declares a protobuf-net message with four optional varint scalars tagged 1 to 4: one long and
 * three ints. Each value that equals its DefaultValue of zero is left off the wire, so a receiver
 * reads a missing field back as zero.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_12")]
    [Serializable]
    public class Msg_20_12 : IExtensible
    {
        public Msg_20_12() { }

        private long _uid;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so renumbering breaks
        /// compatibility with the peer. Example: uid = 300 is written as tag byte 0x08, then the
        /// varint 0xAC 0x02.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _paytype;
        [ProtoMember(3, IsRequired = false, Name = @"paytype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int paytype
        {
            get { return _paytype; }
            set { _paytype = value; }
        }
        private int _num;
        [ProtoMember(4, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not declare. The storage is created lazily when
        /// createIfMissing is true, so those fields survive a read-then-write round trip.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
