/*
 * Same layout as Msg_30_14, a single int num at tag 1, so either class can decode the other's
 * bytes; num = 5 encodes as the two bytes 0x08 0x05.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_14_")]
    [Serializable]
    public class Msg_30_14_ : IExtensible
    {
        public Msg_30_14_() { }

        private int _num;
        [ProtoMember(1, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
