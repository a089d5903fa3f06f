/*
 * Protobuf-net contract carrying two optional strings, content at field 1 and receipt at field 2,
 * each left out when empty.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_80")]
    [Serializable]
    public class Msg_10_80 : IExtensible
    {
        public Msg_10_80() { }

        private string _content = "";
        [ProtoMember(1, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Tag 12; with content empty, a receipt of "r" serializes to 12 01 72 alone, and a reader
        /// without field 2 keeps the empty default.
        /// </summary>
        private string _receipt = "";
        [ProtoMember(2, IsRequired = false, Name = @"receipt", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string receipt
        {
            get { return _receipt; }
            set { _receipt = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
