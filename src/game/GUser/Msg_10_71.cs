/*
 * Protobuf-net contract carrying one optional int, id, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_71")]
    [Serializable]
    public class Msg_10_71 : IExtensible
    {
        public Msg_10_71() { }

        /// <summary>
        /// A zero id equals the default and is left off the wire, so an unset instance serializes
        /// to an empty payload; id 9 gives 08 09.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
