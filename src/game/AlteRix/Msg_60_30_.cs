/*
 * Maps the Msg_60_30_ protobuf message onto a class for protobuf-net: two signed 64-bit numbers
 * and two strings, each optional. On the wire each field is picked out by its field number, not by
 * its property name.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.AlteRix
{
    [ProtoContract(Name = @"Msg_60_30_")]
    [Serializable]
    public class Msg_60_30_ : IExtensible
    {
        /// <summary>
        /// protobuf-net builds an instance through this parameterless constructor before it fills
        /// in the fields it reads.
        /// </summary>
        public Msg_60_30_() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Starts as empty text, so a message without field 2 reads back as "" rather than null,
        /// and "" itself is not written.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _tell = "";
        [ProtoMember(3, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        private long _hbid;
        [ProtoMember(4, IsRequired = false, Name = @"hbid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long hbid
        {
            get { return _hbid; }
            set { _hbid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
