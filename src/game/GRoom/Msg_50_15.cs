/*
 * Protobuf-net contract with one int, type, at tag 1, plus an extension slot that preserves fields
 * this class does not declare.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_15")]
    [Serializable]
    public class Msg_50_15 : IExtensible
    {
        public Msg_50_15() { }

        private int _type;
        /// <summary>
        /// A type of 0 matches the declared default and is not written, so such an instance encodes
        /// to zero bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
