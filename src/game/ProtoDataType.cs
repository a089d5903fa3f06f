/*
 * Defines protobuf-net message contracts in two namespaces, game and game.GUser, as plain property
 * bags with no logic of their own. Each property is tied to a wire tag through ProtoMember, so the
 * tag numbers, not declaration order or property names, decide how bytes are read and written.
 * Scalars and strings marked IsRequired=false with a DefaultValue are left off the wire when they
 * hold that default, and a reader then sees the field initializer. Several types nest others:
 * MTopJiangBeiData holds MTopJiangBObj, MRankObj holds MRankAwardObj, which holds MGoodObj, and
 * MBaoXiangObj holds MRetGoodObj. Every class implements IExtensible, so fields with unknown tags
 * survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using game.GUser;
namespace game
{
    /// <summary>
    /// The ProtoContract Name is the message name used in generated schemas. Renaming the C# class
    /// leaves the wire format unchanged, but changing any ProtoMember tag breaks compatibility with
    /// data already encoded.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MHongBaoObj")]
    public class MHongBaoObj : IExtensible
    {
        /// <summary>
        /// uid and time are long while the other numbers here are int. Narrowing either one would
        /// truncate values above int.MaxValue that a peer can still send.
        /// </summary>
        private long _uid;
        /// <summary>
        /// TwosComplement writes a plain varint, so small positive values stay short. For example,
        /// uid = 300 encodes as key 0x08 (tag 1, varint) followed by 0xAC 0x02. A negative value is
        /// sign-extended and always takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _gold;
        [ProtoMember(2, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _num;
        [ProtoMember(3, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        /// <summary>
        /// The list has no setter, so protobuf-net fills it by calling Add on the existing
        /// instance. Deserializing into an object that already has entries appends to them instead
        /// of replacing them. The field is not packed, so each element is written with its own key
        /// byte 0x20 (tag 4, varint).
        /// </summary>
        private readonly List<long> _gets = new List<long>();
        [ProtoMember(4, Name = @"gets", DataFormat = DataFormat.TwosComplement)]
        public List<long> gets
        {
            get { return _gets; }
        }

        private long _time;
        [ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _state;
        [ProtoMember(6, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private int _hbHDGold;
        [ProtoMember(7, IsRequired = false, Name = @"hbHDGold", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int hbHDGold
        {
            get { return _hbHDGold; }
            set { _hbHDGold = value; }
        }
        private int _familyId;
        [ProtoMember(8, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        /// <summary>
        /// The initializer matches DefaultValue(""), so an empty string is never written and reads
        /// back as empty. Assigning null also results in no output, and a fresh reader gets ""
        /// rather than null.
        /// </summary>
        private string _tell = "";
        [ProtoMember(9, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default), DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// Holds fields whose tags this contract does not declare, so they are written back out
        /// unchanged. It stays null until protobuf-net requests it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, so the extension store is reachable only through
        /// IExtensible and not as a public member. Extensible.GetExtensionObject creates the store
        /// on first use when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Four parallel repeated long fields under tags 1 to 4. Each list is encoded and decoded on
    /// its own, so nothing keeps their lengths or contents in step.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MTopJiangBeiObj")]
    public class MTopJiangBeiObj : IExtensible
    {
        private readonly List<long> _uids0 = new List<long>();
        [ProtoMember(1, Name = @"uids0", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids0
        {
            get { return _uids0; }
        }

        private readonly List<long> _uids1 = new List<long>();
        [ProtoMember(2, Name = @"uids1", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids1
        {
            get { return _uids1; }
        }

        private readonly List<long> _uids2 = new List<long>();
        [ProtoMember(3, Name = @"uids2", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids2
        {
            get { return _uids2; }
        }

        private readonly List<long> _uids3 = new List<long>();
        [ProtoMember(4, Name = @"uids3", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids3
        {
            get { return _uids3; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// One entry of MTopJiangBeiData.jbDatas, pairing a list of ids with an int rankId.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MTopJiangBObj")]
    public class MTopJiangBObj : IExtensible
    {
        private readonly List<long> _uids = new List<long>();
        [ProtoMember(1, Name = @"uids", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids
        {
            get { return _uids; }
        }

        /// <summary>
        /// A rankId of 0 is omitted on the wire, so a reader cannot tell an explicit 0 from an
        /// absent field.
        /// </summary>
        private int _rankId;
        [ProtoMember(2, IsRequired = false, Name = @"rankId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"MTopJiangBeiData")]
    public class MTopJiangBeiData : IExtensible
    {
        /// <summary>
        /// Each MTopJiangBObj is written as a length-delimited nested message with key 0x0A (tag 1,
        /// length-delimited). The nested extension objects travel with their own entries.
        /// </summary>
        private readonly List<MTopJiangBObj> _jbDatas = new List<MTopJiangBObj>();
        [ProtoMember(1, Name = @"jbDatas", DataFormat = DataFormat.Default)]
        public List<MTopJiangBObj> jbDatas
        {
            get { return _jbDatas; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// The backing fields _uid and _zhan are declared ahead of the properties that use them. Only
    /// the ProtoMember tags on the properties affect encoding.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MXiaoHuaObj")]
    public class MXiaoHuaObj : IExtensible
    {
        private long _uid;
        private int _zhan;
        /// <summary>
        /// Strings are written as UTF-8 after a length prefix. For example, "ab" under tag 1
        /// becomes 0x0A 0x02 0x61 0x62.
        /// </summary>
        private string _content = "";
        [ProtoMember(1, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default), DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// This property uses _uid, declared above, under tag 2, even though content sits at tag 1
        /// in this type.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _name = "";
        [ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// zhan is backed by _zhan, declared at the top of the class, and is encoded under tag 4.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"zhan", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int zhan
        {
            get { return _zhan; }
            set { _zhan = value; }
        }
        private int _id;
        [ProtoMember(5, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries two int version numbers and a string. A zero version and an empty url are both
    /// omitted when written.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ClientVersionObj")]
    public class ClientVersionObj : IExtensible
    {
        private int _lowClientVer;
        [ProtoMember(1, IsRequired = false, Name = @"lowClientVer", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int lowClientVer
        {
            get { return _lowClientVer; }
            set { _lowClientVer = value; }
        }
        private int _newClientVer;
        [ProtoMember(2, IsRequired = false, Name = @"newClientVer", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int newClientVer
        {
            get { return _newClientVer; }
            set { _newClientVer = value; }
        }
        /// <summary>
        /// Like every string default here, the "" initializer has to stay equal to
        /// DefaultValue(""). If they differed, a value equal to DefaultValue would be skipped on
        /// write and read back as the initializer instead.
        /// </summary>
        private string _url = "";
        [ProtoMember(3, IsRequired = false, Name = @"url", DataFormat = DataFormat.Default), DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds one string and three ints under tags 1 to 4, all optional and dropped from the output
    /// at their defaults.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MTextureDownObj")]
    public class MTextureDownObj : IExtensible
    {
        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _size;
        [ProtoMember(2, IsRequired = false, Name = @"size", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int size
        {
            get { return _size; }
            set { _size = value; }
        }
        private int _add;
        [ProtoMember(3, IsRequired = false, Name = @"add", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int add
        {
            get { return _add; }
            set { _add = value; }
        }
        private int _nadd;
        [ProtoMember(4, IsRequired = false, Name = @"nadd", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int nadd
        {
            get { return _nadd; }
            set { _nadd = value; }
        }
        /// <summary>
        /// With no access modifier this field is private, the same as the explicitly private
        /// extension fields in the other classes.
        /// </summary>
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// gets is declared first but uses tag 4. protobuf-net writes members in ascending tag order,
    /// so actId (tag 1) is encoded before gets. Reordering the declarations does not change the
    /// bytes.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MActDataObj")]
    public class MActDataObj : IExtensible
    {
        /// <summary>
        /// This is a repeated int field: unlike the long list in MHongBaoObj it holds int values.
        /// Each element is still written with the key 0x20 and appended on read.
        /// </summary>
        private readonly List<int> _gets = new List<int>();
        [ProtoMember(4, Name = @"gets", DataFormat = DataFormat.TwosComplement)]
        public List<int> gets
        {
            get { return _gets; }
        }

        private int _actId;
        [ProtoMember(1, IsRequired = false, Name = @"actId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int actId
        {
            get { return _actId; }
            set { _actId = value; }
        }
        private int _ver;
        [ProtoMember(2, IsRequired = false, Name = @"ver", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ver
        {
            get { return _ver; }
            set { _ver = value; }
        }
        private int _value;
        [ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int value
        {
            get { return _value; }
            set { _value = value; }
        }
        private int _status;
        [ProtoMember(5, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _value2;
        [ProtoMember(6, IsRequired = false, Name = @"value2", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int value2
        {
            get { return _value2; }
            set { _value2 = value; }
        }
        /// <summary>
        /// time is an int here but a long in MHongBaoObj and MJuBaoJinYanObj. Values cannot be
        /// moved between those fields without a range check.
        /// </summary>
        private int _time;
        [ProtoMember(7, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an int key with a list of MGoodObj messages. MRankObj.rankAwards collects these
    /// entries.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MRankAwardObj")]
    public class MRankAwardObj : IExtensible
    {
        private int _key;
        [ProtoMember(1, IsRequired = false, Name = @"key", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int key
        {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Each MGoodObj is encoded as a nested message under tag 2. Reading into an existing
        /// instance appends to whatever the list already holds.
        /// </summary>
        private readonly List<MGoodObj> _awards = new List<MGoodObj>();
        [ProtoMember(2, Name = @"awards", DataFormat = DataFormat.Default)]
        public List<MGoodObj> awards
        {
            get { return _awards; }
        }

        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes scalar settings with a nested list. awards here is a plain string under tag 2, while
    /// MRankAwardObj.awards is a list of messages, so the two are not interchangeable.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MRankObj")]
    public class MRankObj : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _awards = "";
        [ProtoMember(2, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default), DefaultValue("")]
        public string awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        /// <summary>
        /// A repeated nested message under tag 3 with key 0x1A. An empty list writes nothing, and
        /// reading yields an empty list, never null.
        /// </summary>
        private readonly List<MRankAwardObj> _rankAwards = new List<MRankAwardObj>();
        [ProtoMember(3, Name = @"rankAwards", DataFormat = DataFormat.Default)]
        public List<MRankAwardObj> rankAwards
        {
            get { return _rankAwards; }
        }

        private string _desc = "";
        [ProtoMember(4, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default), DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private int _maxshow;
        [ProtoMember(5, IsRequired = false, Name = @"maxshow", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int maxshow
        {
            get { return _maxshow; }
            set { _maxshow = value; }
        }
        private int _jilutype;
        [ProtoMember(6, IsRequired = false, Name = @"jilutype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int jilutype
        {
            get { return _jilutype; }
            set { _jilutype = value; }
        }
        private int _cleartype;
        [ProtoMember(7, IsRequired = false, Name = @"cleartype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int cleartype
        {
            get { return _cleartype; }
            set { _cleartype = value; }
        }
        private int _ptype;
        [ProtoMember(8, IsRequired = false, Name = @"ptype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ptype
        {
            get { return _ptype; }
            set { _ptype = value; }
        }
        /// <summary>
        /// key is a string in this type but an int in MRankAwardObj. A value copied between them
        /// needs conversion.
        /// </summary>
        private string _key = "";
        [ProtoMember(9, IsRequired = false, Name = @"key", DataFormat = DataFormat.Default), DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs an int ret with an optional MGoodObj. The entries of MBaoXiangObj.goods are of this
    /// type.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MRetGoodObj")]
    public class MRetGoodObj : IExtensible
    {
        private int _ret;
        [ProtoMember(1, IsRequired = false, Name = @"ret", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        /// <summary>
        /// DefaultValue(null) means a null good is not written, and a reader that sees no tag 2
        /// leaves the property null. Callers therefore need to check for null before using it.
        /// </summary>
        private MGoodObj _good;
        [ProtoMember(2, IsRequired = false, Name = @"good", DataFormat = DataFormat.Default), DefaultValue(null)]
        public MGoodObj good
        {
            get { return _good; }
            set { _good = value; }
        }
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Combines scalar fields, a string awards and a list of MRetGoodObj. The int ret at tag 8 is
    /// encoded separately from the ret inside each goods entry.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MBaoXiangObj")]
    public class MBaoXiangObj : IExtensible
    {
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _img;
        [ProtoMember(2, IsRequired = false, Name = @"img", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int img
        {
            get { return _img; }
            set { _img = value; }
        }
        private int _numtype;
        [ProtoMember(3, IsRequired = false, Name = @"numtype", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int numtype
        {
            get { return _numtype; }
            set { _numtype = value; }
        }
        private int _time;
        [ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        private string _awards = "";
        [ProtoMember(5, IsRequired = false, Name = @"awards", DataFormat = DataFormat.Default), DefaultValue("")]
        public string awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        /// <summary>
        /// Each MRetGoodObj is encoded as a nested message with key 0x32 (tag 6, length-delimited).
        /// Entries whose good is null still appear in the list with just their ret.
        /// </summary>
        private readonly List<MRetGoodObj> _goods = new List<MRetGoodObj>();
        [ProtoMember(6, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<MRetGoodObj> goods
        {
            get { return _goods; }
        }

        /// <summary>
        /// jifen and ret are both optional ints, so a value of 0 leaves no bytes on the wire.
        /// </summary>
        private int _jifen;
        [ProtoMember(7, IsRequired = false, Name = @"jifen", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int jifen
        {
            get { return _jifen; }
            set { _jifen = value; }
        }
        private int _ret;
        [ProtoMember(8, IsRequired = false, Name = @"ret", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int ret
        {
            get { return _ret; }
            set { _ret = value; }
        }
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Holds a long time, an int jyTime and a repeated long list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MJuBaoJinYanObj")]
    public class MJuBaoJinYanObj : IExtensible
    {
        private long _time;
        [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement), DefaultValue(default(long))]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        private int _jyTime;
        [ProtoMember(2, IsRequired = false, Name = @"jyTime", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int jyTime
        {
            get { return _jyTime; }
            set { _jyTime = value; }
        }
        /// <summary>
        /// Repeated long under tag 3, written one element per key 0x18 and appended on read. The
        /// ten-byte rule for negative varints applies to each element.
        /// </summary>
        private readonly List<long> _phones = new List<long>();
        [ProtoMember(3, Name = @"phones", DataFormat = DataFormat.TwosComplement)]
        public List<long> phones
        {
            get { return _phones; }
        }
        IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
} namespace game.GUser
{

    /// <summary>
    /// Declared in game.GUser, which the using directive at the top brings into scope for the game
    /// namespace. Its fields are an int state and two strings, with the same omit-at-default rules
    /// as the game types.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Msg_10_0_")]
    public class Msg_10_0_ : IExtensible
    {
        private int _state;
        [ProtoMember(1, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
        private string _tell = "";
        [ProtoMember(2, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default), DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        private string _url = "";
        [ProtoMember(3, IsRequired = false, Name = @"url", DataFormat = DataFormat.Default), DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    /// <summary>
    /// The backing fields _sex and _plamId are declared before the properties. The tags run mail 1,
    /// pw 2, sex 3, name 4, plamId 5, regardless of declaration order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Msg_10_1")]
    public class Msg_10_1 : IExtensible
    {
        private int _sex;
        private int _plamId;
        private string _mail = "";
        [ProtoMember(1, IsRequired = false, Name = @"mail", DataFormat = DataFormat.Default), DefaultValue("")]
        public string mail
        {
            get { return _mail; }
            set { _mail = value; }
        }
        /// <summary>
        /// pw is encoded like every other string here: a length prefix followed by the UTF-8 bytes,
        /// with key 0x12 (tag 2).
        /// </summary>
        private string _pw = "";
        [ProtoMember(2, IsRequired = false, Name = @"pw", DataFormat = DataFormat.Default), DefaultValue("")]
        public string pw
        {
            get { return _pw; }
            set { _pw = value; }
        }
        /// <summary>
        /// name uses tag 4 but is declared before sex (tag 3). Output follows tag order, so sex is
        /// written before name.
        /// </summary>
        private string _name = "";
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default), DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"sex", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        /// <summary>
        /// plamId is backed by _plamId, declared at the top of the class. A value of 0 is omitted
        /// from the output.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"plamId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int plamId
        {
            get { return _plamId; }
            set { _plamId = value; }
        }
        /// <summary>
        /// As in the other contracts, unknown tags read into this object are kept here and written
        /// back on the next serialization.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
