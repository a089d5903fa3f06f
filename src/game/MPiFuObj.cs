/*
 * Declares a protobuf-net record with image, gold and bHas as ints and name and tips as strings,
 * at tags 1 to 5. Msg_10_87_ carries a list of these records. Zero ints and empty strings are
 * skipped when writing, and unknown tags are kept for round trips.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MPiFuObj")]
    [Serializable]
    public class MPiFuObj : IExtensible
    {
        public MPiFuObj() { }

        private int _image;
        [ProtoMember(1, IsRequired = false, Name = @"image", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int image
        {
            get { return _image; }
            set { _image = value; }
        }
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _gold;
        [ProtoMember(3, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// bHas is an int, not a bool, so on the wire it is a varint under key 0x20 and any int
        /// value passes through. A missing field reads back as 0.
        /// </summary>
        private int _bHas;
        [ProtoMember(4, IsRequired = false, Name = @"bHas", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bHas
        {
            get { return _bHas; }
            set { _bHas = value; }
        }
        private string _tips = "";
        [ProtoMember(5, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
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
