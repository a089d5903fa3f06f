/*
 * Protobuf-net contract carrying one optional int, index, at field 1; it has the same wire layout
 * as Msg_10_58_, so bytes from one decode into the other.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_58")]
    [Serializable]
    public class Msg_10_58 : IExtensible
    {
        public Msg_10_58() { }

        /// <summary>
        /// A zero index is not written, since zero is the default.
        /// </summary>
        private int _index;
        [ProtoMember(1, IsRequired = false, Name = @"index", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
