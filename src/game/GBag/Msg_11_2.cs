/*
 * Defines a protobuf-net message of two ints, id (1) and type (2), written as plain varints.
 * Either one is omitted when it is 0, so Msg_11_2 with both at 0 encodes to an empty message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GBag
{
    [ProtoContract(Name = @"Msg_11_2")]
    [Serializable]
    public class Msg_11_2 : IExtensible
    {
        public Msg_11_2() { }

        /// <summary>
        /// A negative id is sent as a ten-byte varint, while 1 to 127 takes one byte.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
