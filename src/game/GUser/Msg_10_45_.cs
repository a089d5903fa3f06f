/*
 * Protobuf-net contract pairing an int type at tag 1 with a tell string at tag 2, plus an
 * extension slot for undeclared tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_45_")]
    [Serializable]
    public class Msg_10_45_ : IExtensible
    {
        public Msg_10_45_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _tell = "";
        /// <summary>
        /// Same field name as in Msg_10_3_, but at tag 2, so the two layouts are not
        /// interchangeable on the wire; here the key byte is 0x12.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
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
