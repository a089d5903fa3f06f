/*
 * Protobuf-net contract with a single long uid at tag 1 and an extension slot that keeps any
 * undeclared tags read from the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_4_")]
    [Serializable]
    public class Msg_50_4_ : IExtensible
    {
        public Msg_50_4_() { }

        private long _uid;
        /// <summary>
        /// A uid of 0 equals the default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
