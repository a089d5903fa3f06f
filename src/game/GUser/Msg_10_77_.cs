/*
 * Protobuf-net contract with six optional fields numbered 1 to 6: a 64-bit uid, ints type and
 * gameType, a string url, an int port and a string tell. Every member at its default of zero or
 * empty is left out, so a message may carry any subset of them and readers get defaults for the
 * rest.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_77_")]
    [Serializable]
    public class Msg_10_77_ : IExtensible
    {
        public Msg_10_77_() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _gameType;
        [ProtoMember(3, IsRequired = false, Name = @"gameType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        /// <summary>
        /// Length-delimited under tag 22; an empty url is skipped like the numeric zeros.
        /// </summary>
        private string _url = "";
        [ProtoMember(4, IsRequired = false, Name = @"url", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        /// <summary>
        /// Tag 28; port 8080 is a two-byte varint, giving 28 90 3F.
        /// </summary>
        private int _port;
        [ProtoMember(5, IsRequired = false, Name = @"port", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int port
        {
            get { return _port; }
            set { _port = value; }
        }
        /// <summary>
        /// Tag 32; shares its name with the tell string in Msg_10_46 but sits at field 6 here.
        /// </summary>
        private string _tell = "";
        [ProtoMember(6, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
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
