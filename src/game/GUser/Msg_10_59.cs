/*
 * Protobuf-net contract carrying one optional int, xid, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_59")]
    [Serializable]
    public class Msg_10_59 : IExtensible
    {
        public Msg_10_59() { }

        /// <summary>
        /// Values below 128 fit one varint byte after tag 08, 128 needs two (80 01), and zero is
        /// not sent at all.
        /// </summary>
        private int _xid;
        [ProtoMember(1, IsRequired = false, Name = @"xid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int xid
        {
            get { return _xid; }
            set { _xid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
