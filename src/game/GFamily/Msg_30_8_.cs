/*
 * Message with two int fields, lingquHour at tag 1 and dout at tag 2, each a plain varint dropped
 * from the output when 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_8_")]
    [Serializable]
    public class Msg_30_8_ : IExtensible
    {
        public Msg_30_8_() { }

        private int _lingquHour;
        [ProtoMember(1, IsRequired = false, Name = @"lingquHour", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lingquHour
        {
            get { return _lingquHour; }
            set { _lingquHour = value; }
        }
        /// <summary>
        /// A lingquHour of 0 with a dout of 3 encodes as just 0x10 0x03, since the zero field is
        /// skipped.
        /// </summary>
        private int _dout;
        [ProtoMember(2, IsRequired = false, Name = @"dout", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dout
        {
            get { return _dout; }
            set { _dout = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
