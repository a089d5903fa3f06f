/*
 * Declares a protobuf-net message of sixteen tagged fields: thirteen ints, two longs and a
 * repeated list of embedded MPlayObj entries at tag 8. Fields are written in tag order, so the
 * roles list appears on the wire between pifu and zhuangUid. Every scalar is optional and skipped
 * when zero. An instance with only a nonzero roomId therefore serializes to tag byte 0x08 and one
 * varint.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"MRoomObj")]
    [Serializable]
    public class MRoomObj : IExtensible
    {
        public MRoomObj() { }

        private int _roomId;
        [ProtoMember(1, IsRequired = false, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private int _gameType;
        [ProtoMember(2, IsRequired = false, Name = @"gameType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        private int _state;
        [ProtoMember(3, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _gameState;
        [ProtoMember(4, IsRequired = false, Name = @"gameState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameState
        {
            get { return _gameState; }
            set { _gameState = value; }
        }
        private int _pType;
        [ProtoMember(5, IsRequired = false, Name = @"pType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pType
        {
            get { return _pType; }
            set { _pType = value; }
        }
        private int _qiyueGold;
        [ProtoMember(6, IsRequired = false, Name = @"qiyueGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int qiyueGold
        {
            get { return _qiyueGold; }
            set { _qiyueGold = value; }
        }
        private int _pifu;
        [ProtoMember(7, IsRequired = false, Name = @"pifu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pifu
        {
            get { return _pifu; }
            set { _pifu = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so deserializing appends each MPlayObj to it.
        /// Reusing an instance for a second decode merges roles instead of replacing them. Each
        /// role is its own length-prefixed entry with tag byte 0x42, which is (8 &lt;&lt; 3) | 2.
        /// </summary>
        private readonly List<MPlayObj> _roles = new List<MPlayObj>();
        [ProtoMember(8, Name = @"roles", DataFormat = DataFormat.Default)]
        public List<MPlayObj> roles
        {
            get { return _roles; }
        }
        /// <summary>
        /// zhuangUid and curXianUid are longs, while the other room scalars are ints. Both are
        /// plain varints on the wire, so switching a field between int and long keeps values in int
        /// range decodable. Only the accepted range changes.
        /// </summary>
        private long _zhuangUid;
        [ProtoMember(9, IsRequired = false, Name = @"zhuangUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long zhuangUid
        {
            get { return _zhuangUid; }
            set { _zhuangUid = value; }
        }
        private long _curXianUid;
        [ProtoMember(10, IsRequired = false, Name = @"curXianUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long curXianUid
        {
            get { return _curXianUid; }
            set { _curXianUid = value; }
        }
        private int _curXian;
        [ProtoMember(11, IsRequired = false, Name = @"curXian", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curXian
        {
            get { return _curXian; }
            set { _curXian = value; }
        }
        private int _doubleXian;
        [ProtoMember(12, IsRequired = false, Name = @"doubleXian", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int doubleXian
        {
            get { return _doubleXian; }
            set { _doubleXian = value; }
        }
        private int _curZhu;
        [ProtoMember(13, IsRequired = false, Name = @"curZhu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curZhu
        {
            get { return _curZhu; }
            set { _curZhu = value; }
        }
        private int _site1Zhu;
        [ProtoMember(14, IsRequired = false, Name = @"site1Zhu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int site1Zhu
        {
            get { return _site1Zhu; }
            set { _site1Zhu = value; }
        }
        private int _site2Zhu;
        [ProtoMember(15, IsRequired = false, Name = @"site2Zhu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int site2Zhu
        {
            get { return _site2Zhu; }
            set { _site2Zhu = value; }
        }
        /// <summary>
        /// Tag 16 is the first that needs a two-byte tag: (16 &lt;&lt; 3) | 0 = 128, written as the
        /// varint 0x80 0x01. A nonzero curFen therefore costs one byte more than fields tagged 1 to
        /// 15.
        /// </summary>
        private int _curFen;
        [ProtoMember(16, IsRequired = false, Name = @"curFen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curFen
        {
            get { return _curFen; }
            set { _curFen = value; }
        }
        /// <summary>
        /// Fields sent under tags this class does not declare are kept here, in storage created
        /// lazily when createIfMissing is true. They are written back out when the instance is
        /// serialized again.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
