/*
 * Protobuf-net contract carrying a single long particleColor at tag 1, with an extension slot for
 * undeclared tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_14_")]
    [Serializable]
    public class Msg_10_14_ : IExtensible
    {
        public Msg_10_14_() { }

        private long _particleColor;
        /// <summary>
        /// Plain varint, not zigzag, so a negative value always takes ten bytes; 0 is the default
        /// and is omitted.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"particleColor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long particleColor
        {
            get { return _particleColor; }
            set { _particleColor = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
