/*
 * Protobuf-net contract carrying one optional 64-bit integer, uid, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_60")]
    [Serializable]
    public class Msg_10_60 : IExtensible
    {
        public Msg_10_60() { }

        /// <summary>
        /// As a long, uid keeps values past the int range; 4294967296 (2^32) takes five varint
        /// bytes after tag 08.
        /// </summary>
        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
