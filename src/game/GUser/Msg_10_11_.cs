/*
 * Protobuf-net contract of eight optional int fields at tags 1 to 8, each varint-encoded. A field
 * is written only when nonzero and decodes back to 0 when absent, so a receiver cannot tell a real
 * 0 from an unsent field. Unknown tags are kept in the extension slot and written back on encode.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_11_")]
    [Serializable]
    public class Msg_10_11_ : IExtensible
    {
        public Msg_10_11_() { }

        private int _huanLeDou;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so changing a tag number
        /// breaks compatibility with data already encoded.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"huanLeDou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int huanLeDou
        {
            get { return _huanLeDou; }
            set { _huanLeDou = value; }
        }
        private int _gold;
        [ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _labaNum;
        [ProtoMember(3, IsRequired = false, Name = @"labaNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int labaNum
        {
            get { return _labaNum; }
            set { _labaNum = value; }
        }
        private int _lenDoubleNum;
        [ProtoMember(4, IsRequired = false, Name = @"lenDoubleNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lenDoubleNum
        {
            get { return _lenDoubleNum; }
            set { _lenDoubleNum = value; }
        }
        private int _level;
        [ProtoMember(5, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _expMax;
        /// <summary>
        /// expMax and expJindu travel as separate fields; nothing here checks one against the
        /// other, so any pair of values, including expJindu above expMax, is carried as given.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"expMax", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expMax
        {
            get { return _expMax; }
            set { _expMax = value; }
        }
        private int _expJindu;
        [ProtoMember(7, IsRequired = false, Name = @"expJindu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expJindu
        {
            get { return _expJindu; }
            set { _expJindu = value; }
        }
        private int _buQianNum;
        /// <summary>
        /// With only this field set to 5, the whole message encodes as 0x40 0x05.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"buQianNum", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int buQianNum
        {
            get { return _buQianNum; }
            set { _buQianNum = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
