/*
 * Wraps a single MFamilyChatObj message at tag 1, written length-prefixed when set and left null
 * on decode when absent, so the chat property needs a null check before use.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_7_")]
    [Serializable]
    public class Msg_30_7_ : IExtensible
    {
        public Msg_30_7_() { }

        private MFamilyChatObj _chat;
        [ProtoMember(1, IsRequired = false, Name = @"chat", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamilyChatObj chat
        {
            get { return _chat; }
            set { _chat = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
