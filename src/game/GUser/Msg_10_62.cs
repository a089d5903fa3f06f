/*
 * Protobuf-net contract carrying one optional 64-bit integer, phone, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_62")]
    [Serializable]
    public class Msg_10_62 : IExtensible
    {
        public Msg_10_62() { }

        /// <summary>
        /// Held as a number, so leading zeros cannot survive a round trip, and zero itself is not
        /// written.
        /// </summary>
        private long _phone;
        [ProtoMember(1, IsRequired = false, Name = @"phone", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
