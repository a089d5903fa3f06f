/*
 * Maps the MFamilyAddObj protobuf message for protobuf-net: a 64-bit uid, a string name and a
 * 32-bit time, at fields 1 to 3, all optional.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyAddObj")]
    [Serializable]
    public class MFamilyAddObj : IExtensible
    {
        public MFamilyAddObj() { }

        /// <summary>
        /// uid is long, so it carries the full signed 64-bit range. A value of 0 is not written and
        /// reads back as 0.
        /// </summary>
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
        /// This field is 32-bit, so a value above 2147483647 can't be stored here.
        /// </summary>
        private int _time;
        [ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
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
