/*
 * Protobuf-net contract carrying one optional int, plamId, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_73")]
    [Serializable]
    public class Msg_10_73 : IExtensible
    {
        public Msg_10_73() { }

        /// <summary>
        /// Starts at zero, its DefaultValue, so it is written only once assigned a nonzero value;
        /// plamId 130 encodes as 08 82 01.
        /// </summary>
        private int _plamId;
        [ProtoMember(1, IsRequired = false, Name = @"plamId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int plamId
        {
            get { return _plamId; }
            set { _plamId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
