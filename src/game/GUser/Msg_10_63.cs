/*
 * Protobuf-net contract carrying one optional int, gametype, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_63")]
    [Serializable]
    public class Msg_10_63 : IExtensible
    {
        public Msg_10_63() { }

        /// <summary>
        /// Encoded as tag 08 plus a varint; a gametype of 2 becomes 08 02, and 0 leaves the message
        /// empty.
        /// </summary>
        private int _gametype;
        [ProtoMember(1, IsRequired = false, Name = @"gametype", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gametype
        {
            get { return _gametype; }
            set { _gametype = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
