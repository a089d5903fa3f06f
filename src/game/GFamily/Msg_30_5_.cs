/*
 * Wraps a single MFamilyAddObj message at tag 1, written length-prefixed when set. add stays null
 * when the tag is absent, so code reading it must check for null first.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_5_")]
    [Serializable]
    public class Msg_30_5_ : IExtensible
    {
        public Msg_30_5_() { }

        private MFamilyAddObj _add;
        [ProtoMember(1, IsRequired = false, Name = @"add", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamilyAddObj add
        {
            get { return _add; }
            set { _add = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
