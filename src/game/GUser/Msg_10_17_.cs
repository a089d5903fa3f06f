/*
 * Protobuf-net contract carrying a long at tag 1, an int type at tag 2, and three strings, tell,
 * url and butName, at tags 3 to 5. Its tag 1 matches Msg_10_17, so bytes from either class decode
 * into the other's long, and the tags Msg_10_17 lacks go to its extension slot.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_17_")]
    [Serializable]
    public class Msg_10_17_ : IExtensible
    {
        public Msg_10_17_() { }

        private long _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;
        /// <summary>
        /// Only nonzero values are written, as the one-byte key 0x10 followed by a varint.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _tell = "";
        [ProtoMember(3, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// Carried as plain UTF-8 under key 0x22; nothing here checks its form.
        /// </summary>
        private string _url = "";
        [ProtoMember(4, IsRequired = false, Name = @"url", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private string _butName = "";
        /// <summary>
        /// Each string field starts at its declared default and is left out of the encoding until
        /// it is given other text.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"butName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string butName
        {
            get { return _butName; }
            set { _butName = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
