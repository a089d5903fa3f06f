/*
 * Message of four int fields (dou, gold, showGold and showGet at tags 1 to 4) and a string tips at
 * tag 5. Every field is optional and omitted when it equals its DefaultValue, so a zero amount or
 * empty tips never appears in the encoded bytes and decodes back to 0 or an empty string.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_26_")]
    [Serializable]
    public class Msg_30_26_ : IExtensible
    {
        public Msg_30_26_() { }

        private int _dou;
        [ProtoMember(1, IsRequired = false, Name = @"dou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dou
        {
            get { return _dou; }
            set { _dou = value; }
        }
        private int _gold;
        [ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// gold at tag 2 has key byte 0x10 and showGold at tag 3 has 0x18, so a gold of 1 alone
        /// encodes as 0x10 0x01.
        /// </summary>
        private int _showGold;
        [ProtoMember(3, IsRequired = false, Name = @"showGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int showGold
        {
            get { return _showGold; }
            set { _showGold = value; }
        }
        private int _showGet;
        [ProtoMember(4, IsRequired = false, Name = @"showGet", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int showGet
        {
            get { return _showGet; }
            set { _showGet = value; }
        }
        /// <summary>
        /// tips is tag 5 with key byte 0x2A, followed by the UTF-8 byte length and then the bytes.
        /// </summary>
        private string _tips = "";
        [ProtoMember(5, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
