/*
 * Carries a single string, gonggao, at tag 1 as length-prefixed UTF-8 under key byte 0x0A. An
 * empty string equals the DefaultValue and is not sent, and decoding restores it from the field
 * initializer as empty rather than null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_12")]
    [Serializable]
    public class Msg_30_12 : IExtensible
    {
        public Msg_30_12() { }

        private string _gonggao = "";
        [ProtoMember(1, IsRequired = false, Name = @"gonggao", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string gonggao
        {
            get { return _gonggao; }
            set { _gonggao = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
