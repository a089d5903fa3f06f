/*
 * Declares a protobuf-net record of nine ints at tags 1 to 9, among them win, dou, jifen,
 * scoreType and time. Each is an optional plain varint left out when 0, so a record whose fields
 * are all 0 and which holds no extension data encodes to zero bytes. MRoleJiLuObj keeps a list of
 * these records.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MJiLuObj")]
    [Serializable]
    public class MJiLuObj : IExtensible
    {
        public MJiLuObj() { }

        private int _win;
        [ProtoMember(1, IsRequired = false, Name = @"win", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int win
        {
            get { return _win; }
            set { _win = value; }
        }
        /// <summary>
        /// TwosComplement varints are sized by magnitude: a dou of 100 takes one byte and 1,000
        /// takes two. A value of -100 takes ten, because negatives are sign-extended to 64 bits
        /// rather than zigzag-encoded.
        /// </summary>
        private int _dou;
        [ProtoMember(2, IsRequired = false, Name = @"dou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int dou
        {
            get { return _dou; }
            set { _dou = value; }
        }
        private int _jifen;
        [ProtoMember(3, IsRequired = false, Name = @"jifen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jifen
        {
            get { return _jifen; }
            set { _jifen = value; }
        }
        private int _scoreType;
        [ProtoMember(4, IsRequired = false, Name = @"scoreType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int scoreType
        {
            get { return _scoreType; }
            set { _scoreType = value; }
        }
        private int _doublejf;
        [ProtoMember(5, IsRequired = false, Name = @"doublejf", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int doublejf
        {
            get { return _doublejf; }
            set { _doublejf = value; }
        }
        /// <summary>
        /// Tag 6, key byte 0x30. The spelling faimlyzhan is part of the contract name, so a schema
        /// generated from this class carries it exactly as written.
        /// </summary>
        private int _faimlyzhan;
        [ProtoMember(6, IsRequired = false, Name = @"faimlyzhan", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int faimlyzhan
        {
            get { return _faimlyzhan; }
            set { _faimlyzhan = value; }
        }
        private int _qianshou;
        [ProtoMember(7, IsRequired = false, Name = @"qianshou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int qianshou
        {
            get { return _qianshou; }
            set { _qianshou = value; }
        }
        private int _things;
        [ProtoMember(8, IsRequired = false, Name = @"things", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int things
        {
            get { return _things; }
            set { _things = value; }
        }
        /// <summary>
        /// Held as a 32-bit int, so values are limited to the int range. It is written only when it
        /// is not 0.
        /// </summary>
        private int _time;
        [ProtoMember(9, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
