/*
 * Declares a protobuf-net record of three ints, id, img and velue, at tags 1 to 3. Each is a plain
 * varint that is skipped when it is 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MCJObj")]
    [Serializable]
    public class MCJObj : IExtensible
    {
        public MCJObj() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _img;
        [ProtoMember(2, IsRequired = false, Name = @"img", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int img
        {
            get { return _img; }
            set { _img = value; }
        }
        /// <summary>
        /// The binary encoding identifies this field only by tag 3. The name velue matters only
        /// where the contract name is used, such as in a schema generated from this class.
        /// </summary>
        private int _velue;
        [ProtoMember(3, IsRequired = false, Name = @"velue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int velue
        {
            get { return _velue; }
            set { _velue = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
