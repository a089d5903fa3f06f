/*
 * Protobuf-net contract carrying one optional string, content, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_72")]
    [Serializable]
    public class Msg_10_72 : IExtensible
    {
        public Msg_10_72() { }

        /// <summary>
        /// The length prefix is a varint counting UTF-8 bytes, not characters, so a 200-byte
        /// content is preceded by 0A C8 01.
        /// </summary>
        private string _content = "";
        [ProtoMember(1, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
