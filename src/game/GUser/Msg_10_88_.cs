/*
 * Declares a protobuf-net message with one string, tips, at tag 1, encoded as length-prefixed
 * UTF-8. It starts as an empty string and is not written while it equals that default.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_88_")]
    [Serializable]
    public class Msg_10_88_ : IExtensible
    {
        public Msg_10_88_() { }

        private string _tips = "";
        [ProtoMember(1, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
