/*
 * Maps the MFamilyChatObj protobuf message for protobuf-net: two 64-bit integers, one 32-bit
 * integer and two strings, all optional, at fields 1 to 5. Each field equal to its default is
 * skipped on write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyChatObj")]
    [Serializable]
    public class MFamilyChatObj : IExtensible
    {
        public MFamilyChatObj() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Field 3 starts as "", so an absent field and an empty one read back the same.
        /// </summary>
        private string _tell = "";
        [ProtoMember(3, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// Holds a signed 64-bit value. When it is 0 the field is left out of the message, and a
        /// reader sees 0 in both cases.
        /// </summary>
        private long _hbuid;
        [ProtoMember(4, IsRequired = false, Name = @"hbuid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long hbuid
        {
            get { return _hbuid; }
            set { _hbuid = value; }
        }
        private int _time;
        [ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// Keeps fields with numbers not declared here, so a read followed by a write passes them
        /// on unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
