/*
 * Defines a protobuf-net message of four ints: id, parent, showtype and isOpen, numbered 1 to 4.
 * Each is written as a plain varint and left out when it is 0. A message where every field is 0
 * encodes to nothing beyond any unknown fields kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MMainIconObj")]
    [Serializable]
    public class MMainIconObj : IExtensible
    {
        public MMainIconObj() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// parent is a plain int; nothing here checks that it names an existing id, and 0 and "not
        /// sent" read back the same.
        /// </summary>
        private int _parent;
        [ProtoMember(2, IsRequired = false, Name = @"parent", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int parent
        {
            get { return _parent; }
            set { _parent = value; }
        }
        private int _showtype;
        [ProtoMember(3, IsRequired = false, Name = @"showtype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int showtype
        {
            get { return _showtype; }
            set { _showtype = value; }
        }
        /// <summary>
        /// isOpen is an int, not a bool, so any int value can be sent. Only 0 is treated specially,
        /// being omitted on write.
        /// </summary>
        private int _isOpen;
        [ProtoMember(4, IsRequired = false, Name = @"isOpen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
