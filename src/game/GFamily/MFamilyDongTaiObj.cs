/*
 * Maps the two-field MFamilyDongTaiObj protobuf message for protobuf-net: a string at field 1 and
 * a 32-bit integer at field 2, both optional.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyDongTaiObj")]
    [Serializable]
    public class MFamilyDongTaiObj : IExtensible
    {
        public MFamilyDongTaiObj() { }

        /// <summary>
        /// Reads back as "" when field 1 is absent.
        /// </summary>
        private string _tell = "";
        [ProtoMember(1, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// Encoded as a plain varint, so a negative value takes ten bytes on the wire.
        /// </summary>
        private int _time;
        [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
