/*
 * Protobuf-net contract of eight optional numeric fields at tags 1 to 8, two longs then six ints,
 * with an extension slot that keeps undeclared tags. Every field is varint-encoded without zigzag,
 * and any field equal to 0 is left off the wire, so receivers see 0 both for a real zero and for a
 * field that was never set.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_2")]
    [Serializable]
    public class Msg_10_2 : IExtensible
    {
        public Msg_10_2() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private long _phone;
        /// <summary>
        /// Stored as a number, not text; a value such as 10000000000 needs 34 bits and so a
        /// five-byte varint.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"phone", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        private int _rand;
        [ProtoMember(3, IsRequired = false, Name = @"rand", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rand
        {
            get { return _rand; }
            set { _rand = value; }
        }
        private int _version;
        /// <summary>
        /// Negative values sign-extend to 64 bits and cost ten bytes; 0 is not sent.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        private int _plamId;
        [ProtoMember(5, IsRequired = false, Name = @"plamId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int plamId
        {
            get { return _plamId; }
            set { _plamId = value; }
        }
        private int _serverId;
        [ProtoMember(6, IsRequired = false, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        private int _bYinShen;
        /// <summary>
        /// bYinShen and isReconn are ints, not bools, so any value is carried as is; only 0 is
        /// dropped from the wire.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"bYinShen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bYinShen
        {
            get { return _bYinShen; }
            set { _bYinShen = value; }
        }
        private int _isReconn;
        /// <summary>
        /// Tag 8 with value 1 encodes as 0x40 0x01.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"isReconn", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isReconn
        {
            get { return _isReconn; }
            set { _isReconn = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
