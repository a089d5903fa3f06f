/*
 * Declares a protobuf-net record pairing an int id at tag 1 with a string value at tag 2. The
 * string starts empty and is written only when it differs from that default, so an id of 0 with an
 * empty value and no extension data encodes to nothing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MKVObj")]
    [Serializable]
    public class MKVObj : IExtensible
    {
        public MKVObj() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _value = "";
        [ProtoMember(2, IsRequired = false, Name = @"value", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
