/*
 * Wraps a single MFamilyZhan message at tag 1, written length-prefixed when set. If the tag is
 * absent, zhan stays null, so callers must null-check it before reading its contents.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_15_")]
    [Serializable]
    public class Msg_30_15_ : IExtensible
    {
        public Msg_30_15_() { }

        private MFamilyZhan _zhan;
        [ProtoMember(1, IsRequired = false, Name = @"zhan", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamilyZhan zhan
        {
            get { return _zhan; }
            set { _zhan = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
