/*
 * Protobuf-net contract with one optional int, index, at field 1, laid out field for field like
 * Msg_10_58.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_58_")]
    [Serializable]
    public class Msg_10_58_ : IExtensible
    {
        public Msg_10_58_() { }

        /// <summary>
        /// Index 7 encodes as 08 07; index 0 produces an empty message.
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
