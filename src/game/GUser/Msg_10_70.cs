/*
 * Protobuf-net contract carrying one optional int, type, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_70")]
    [Serializable]
    public class Msg_10_70 : IExtensible
    {
        public Msg_10_70() { }

        /// <summary>
        /// The int is sign-extended for the wire, so type -1 takes ten bytes after tag 08, while 0
        /// is skipped as the default.
        /// </summary>
        private int _type;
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
