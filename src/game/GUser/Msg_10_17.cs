/*
 * Protobuf-net contract with a single long at tag 1 and an extension slot that keeps undeclared
 * tags through a round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_17")]
    [Serializable]
    public class Msg_10_17 : IExtensible
    {
        public Msg_10_17() { }

        private long _id;
        /// <summary>
        /// Written as a varint after key 0x08 and skipped when 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
