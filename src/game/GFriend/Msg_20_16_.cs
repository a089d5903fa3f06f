/*
 * Wraps a single Msg_20_7_ under tag 1 as a length-prefixed submessage. When msg is null the field
 * is left off the wire, and a receiver then reads msg back as null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_16_")]
    [Serializable]
    public class Msg_20_16_ : IExtensible
    {
        public Msg_20_16_() { }

        private Msg_20_7_ _msg;
        [ProtoMember(1, IsRequired = false, Name = @"msg", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public Msg_20_7_ msg
        {
            get { return _msg; }
            set { _msg = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
