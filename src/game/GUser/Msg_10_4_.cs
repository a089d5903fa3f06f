/*
 * Protobuf-net contract with four optional fields: a string, date, at field 1 and three ints,
 * curday, allhas and shuangSet, at fields 2 to 4. Each member equal to its default, the empty
 * string or zero, is left out, so only changed values reach the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_4_")]
    [Serializable]
    public class Msg_10_4_ : IExtensible
    {
        public Msg_10_4_() { }

        private string _date = "";
        [ProtoMember(1, IsRequired = false, Name = @"date", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }
        /// <summary>
        /// Encoded with tag 10: with date left empty and the other ints at zero, curday 3
        /// serializes to just 10 03.
        /// </summary>
        private int _curday;
        [ProtoMember(2, IsRequired = false, Name = @"curday", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curday
        {
            get { return _curday; }
            set { _curday = value; }
        }
        private int _allhas;
        [ProtoMember(3, IsRequired = false, Name = @"allhas", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int allhas
        {
            get { return _allhas; }
            set { _allhas = value; }
        }
        /// <summary>
        /// Field 4 uses tag byte 20; a value of 1 becomes 20 01.
        /// </summary>
        private int _shuangSet;
        [ProtoMember(4, IsRequired = false, Name = @"shuangSet", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shuangSet
        {
            get { return _shuangSet; }
            set { _shuangSet = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
