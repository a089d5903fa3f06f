/*
 * Declares a protobuf-net message with one optional string name at tag 1. It starts as and
 * defaults to the empty string, so an unset name is not written and reads back as empty.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_6")]
    [Serializable]
    public class Msg_20_6 : IExtensible
    {
        public Msg_20_6() { }

        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
