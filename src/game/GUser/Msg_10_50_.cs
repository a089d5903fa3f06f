/*
 * Protobuf-net contract pairing a 64-bit uid at field 1 with two optional strings, name and tips,
 * at fields 2 and 3; members at their defaults of zero or empty are not written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_50_")]
    [Serializable]
    public class Msg_10_50_ : IExtensible
    {
        public Msg_10_50_() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Strings use the length-delimited wire type, so name has tag 12; "x" encodes as 12 01 78.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// With uid 0 and name empty, setting only tips yields a message that starts directly at
        /// tag 1A.
        /// </summary>
        private string _tips = "";
        [ProtoMember(3, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
