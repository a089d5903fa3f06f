/*
 * Message with two int fields, fuLiLenTime at tag 1 and huanleDou at tag 2, both plain varints
 * dropped from the output when zero.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_23_")]
    [Serializable]
    public class Msg_30_23_ : IExtensible
    {
        public Msg_30_23_() { }

        private int _fuLiLenTime;
        [ProtoMember(1, IsRequired = false, Name = @"fuLiLenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fuLiLenTime
        {
            get { return _fuLiLenTime; }
            set { _fuLiLenTime = value; }
        }
        /// <summary>
        /// huanleDou uses key byte 0x10, so a value of 150 encodes as 0x10 0x96 0x01. A message
        /// with both fields zero encodes to nothing.
        /// </summary>
        private int _huanleDou;
        [ProtoMember(2, IsRequired = false, Name = @"huanleDou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int huanleDou
        {
            get { return _huanleDou; }
            set { _huanleDou = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
