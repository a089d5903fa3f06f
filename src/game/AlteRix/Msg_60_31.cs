/*
 * Maps the one-field Msg_60_31 protobuf message for protobuf-net. Its single string, field 1, is
 * written only when it differs from "", and reads back as "" when absent.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.AlteRix
{
    [ProtoContract(Name = @"Msg_60_31")]
    [Serializable]
    public class Msg_60_31 : IExtensible
    {
        public Msg_60_31() { }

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
