/*
 * Declares a protobuf-net message of three optional strings tagged 1 to 3. Each starts as the
 * empty string, which also matches its DefaultValue, so unset strings are not written and read
 * back as empty.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_18_")]
    [Serializable]
    public class Msg_20_18_ : IExtensible
    {
        public Msg_20_18_() { }

        /// <summary>
        /// Here type is a string (length-delimited), while other messages have int fields named
        /// type (varint). The two cannot decode each other's bytes.
        /// </summary>
        private string _type = "";
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _text = "";
        [ProtoMember(3, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
