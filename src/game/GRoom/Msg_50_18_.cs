/*
 * Protobuf-net contract carrying two ints, type and maxWaitTime, then a tips string and an int
 * num, at tags 1 to 4, with an extension slot for undeclared tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_18_")]
    [Serializable]
    public class Msg_50_18_ : IExtensible
    {
        public Msg_50_18_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _maxWaitTime;
        /// <summary>
        /// Negative values are sign-extended to 64 bits before varint encoding, so -1 costs ten
        /// bytes while 1 costs one.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"maxWaitTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxWaitTime
        {
            get { return _maxWaitTime; }
            set { _maxWaitTime = value; }
        }
        /// <summary>
        /// Starts equal to its declared default, so nothing is written until other text is
        /// assigned; text is sent as UTF-8 after key 0x1A and a length prefix.
        /// </summary>
        private string _tips = "";
        [ProtoMember(3, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private int _num;
        [ProtoMember(4, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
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
