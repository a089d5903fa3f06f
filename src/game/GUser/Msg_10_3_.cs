/*
 * Protobuf-net contract holding one string, tell, at tag 1, plus an extension slot for undeclared
 * tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_3_")]
    [Serializable]
    public class Msg_10_3_ : IExtensible
    {
        public Msg_10_3_() { }

        private string _tell = "";
        /// <summary>
        /// Nothing is written until it holds text other than its starting default; text goes out as
        /// UTF-8 under key 0x0A with a length prefix.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
