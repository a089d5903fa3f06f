/*
 * Wraps a single MFamilyDongTaiObj message at tag 1. dongtai is written only when non-null, as a
 * length-prefixed nested message, and reads back as null if the tag is missing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_9_")]
    [Serializable]
    public class Msg_30_9_ : IExtensible
    {
        public Msg_30_9_() { }

        private MFamilyDongTaiObj _dongtai;
        [ProtoMember(1, IsRequired = false, Name = @"dongtai", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamilyDongTaiObj dongtai
        {
            get { return _dongtai; }
            set { _dongtai = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
