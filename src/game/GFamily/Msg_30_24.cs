/*
 * Carries one int, auto, at tag 1 as a plain varint. A value of 0 equals its DefaultValue and is
 * not written, so receivers read an absent field as auto = 0 and cannot tell it from an explicit
 * 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_24")]
    [Serializable]
    public class Msg_30_24 : IExtensible
    {
        public Msg_30_24() { }

        private int _auto;
        [ProtoMember(1, IsRequired = false, Name = @"auto", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int auto
        {
            get { return _auto; }
            set { _auto = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
