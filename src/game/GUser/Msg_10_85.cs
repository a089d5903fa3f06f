/*
 * Declares a protobuf-net message holding one 64-bit version number at tag 1. The value is written
 * as a plain varint and left out when it is 0. Fields this class does not declare are kept in the
 * extension slot, so they survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_85")]
    [Serializable]
    public class Msg_10_85 : IExtensible
    {
        public Msg_10_85() { }

        private long _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long version
        {
            get { return _version; }
            set { _version = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
