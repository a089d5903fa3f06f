/*
 * Defines protobuf-net message contracts: ranking entries, entries whose members come in pairs
 * suffixed 1 and 2, pair records, friend entries, client-saved settings, per-player results, and a
 * match list. Each class is a property bag. Its ProtoMember tag numbers, not its C# names, fix the
 * binary layout, so both sides of a connection or file must agree on those numbers. Some classes
 * nest others as length-delimited embedded messages: MMiniRankObj holds MTopObj entries, MTopObj
 * and MQianShouTopObj hold MGoodObj lists, and MMatchUI holds MMatchObj entries. Every class
 * implements IExtensible, so fields with tags it does not declare are kept through a decode and
 * re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game
{
  /// <summary>
  /// One entry of the tops list in MMiniRankObj. The contract Name is the message name protobuf-net
  /// uses when describing the schema, and [Serializable] additionally opens the type to runtime
  /// serializers.
  /// </summary>
  [ProtoContract(Name = @"MTopObj")]
  [Serializable]
  public class MTopObj : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The tag 1 in the ProtoMember below identifies uid on the wire. Renumbering a member breaks
    /// decoding of data already written with the old number, and giving a number to a different
    /// member sends old data into the wrong property.
    /// </summary>
    private long _uid = default(long);
    /// <summary>
    /// IsRequired = false together with DefaultValue(0) makes protobuf-net skip writing uid when it
    /// is 0, so a reader that finds no tag 1 keeps the initializer value. The initializer and
    /// DefaultValue must stay equal, or a value equal to DefaultValue would be omitted on write and
    /// come back as the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _name = "";
    /// <summary>
    /// DataFormat.Default on a string writes a length-delimited UTF-8 field. For example, name
    /// "abc" becomes key 0x12 (field 2, wire type 2), length 0x03, then the three bytes 61 62 63.
    /// An empty name equals the DefaultValue and is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _value = default(int);
    /// <summary>
    /// TwosComplement writes value as an ordinary varint. For example, 300 becomes the bytes AC 02
    /// after key 0x18 (field 3, wire type 0). A negative int is sign-extended and costs ten bytes,
    /// where ZigZag would have kept small negatives short.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private int _head = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int head
    {
      get { return _head; }
      set { _head = value; }
    }
    /// <summary>
    /// sex, head, index and the other int members accept any int and round-trip it unchanged.
    /// Because 0 is the default, a stored 0 and an absent field decode to the same value.
    /// </summary>
    private int _sex = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _viplevel = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int viplevel
    {
      get { return _viplevel; }
      set { _viplevel = value; }
    }
    private string _familyName = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"familyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string familyName
    {
      get { return _familyName; }
      set { _familyName = value; }
    }
    private string _wxHeadUrl = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"wxHeadUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string wxHeadUrl
    {
      get { return _wxHeadUrl; }
      set { _wxHeadUrl = value; }
    }
    /// <summary>
    /// goods has no setter, so protobuf-net fills the list it already holds by adding decoded
    /// items. Merging data into an instance that already has items appends to them rather than
    /// replacing them. Each MGoodObj is written under its own tag 10 key as a length-prefixed
    /// embedded message, and an empty list writes nothing.
    /// </summary>
    private readonly List<game.MGoodObj> _goods = new List<game.MGoodObj>();
    [global::ProtoBuf.ProtoMember(10, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<game.MGoodObj> goods
    {
      get { return _goods; }
    }

    private int _headbg = default(int);
    /// <summary>
    /// headbg and idxDesc sit after goods in the class, but declaration order does not affect the
    /// wire. protobuf-net writes members in ascending tag order, and readers accept fields in any
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"headbg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int headbg
    {
      get { return _headbg; }
      set { _headbg = value; }
    }
    private string _idxDesc = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"idxDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string idxDesc
    {
      get { return _idxDesc; }
      set { _idxDesc = value; }
    }
    /// <summary>
    /// extensionObject collects fields whose tags this class does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing true, at which point
    /// Extensible.GetExtensionObject creates it and stores it through the ref. The explicit
    /// interface implementation keeps the method off MTopObj's public members.
    /// </summary>
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Entry whose members come in pairs: uid1, name1, head1 and sex1 take tags 1 to 4, and uid2,
  /// name2, head2 and sex2 take tags 5 to 8. value, index, starNum and goods appear once for the
  /// whole entry.
  /// </summary>
  [ProtoContract(Name = @"MQianShouTopObj")]
  [Serializable]
  public class MQianShouTopObj : global::ProtoBuf.IExtensible
  {
    private long _uid1 = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid1
    {
      get { return _uid1; }
      set { _uid1 = value; }
    }
    private string _name1 = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name1
    {
      get { return _name1; }
      set { _name1 = value; }
    }
    private int _head1 = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"head1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int head1
    {
      get { return _head1; }
      set { _head1 = value; }
    }
    private int _sex1 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sex1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sex1
    {
      get { return _sex1; }
      set { _sex1 = value; }
    }
    /// <summary>
    /// uid2 is tag 5 here but tag 2 in MRoleQianShouObj, so bytes from one of these messages do not
    /// decode correctly as the other despite the matching property names.
    /// </summary>
    private long _uid2 = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"uid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid2
    {
      get { return _uid2; }
      set { _uid2 = value; }
    }
    private string _name2 = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"name2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name2
    {
      get { return _name2; }
      set { _name2 = value; }
    }
    private int _head2 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"head2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int head2
    {
      get { return _head2; }
      set { _head2 = value; }
    }
    private int _sex2 = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sex2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sex2
    {
      get { return _sex2; }
      set { _sex2 = value; }
    }
    private int _value = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private int _index = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    /// <summary>
    /// vipLevel1 and vipLevel2 are spelled differently from MTopObj's viplevel. Only the tag number
    /// matters to the binary encoding; the Name string appears only where the schema is described
    /// by name.
    /// </summary>
    private int _vipLevel1 = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"vipLevel1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int vipLevel1
    {
      get { return _vipLevel1; }
      set { _vipLevel1 = value; }
    }
    private int _vipLevel2 = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"vipLevel2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int vipLevel2
    {
      get { return _vipLevel2; }
      set { _vipLevel2 = value; }
    }
    private int _starNum = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"starNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int starNum
    {
      get { return _starNum; }
      set { _starNum = value; }
    }
    /// <summary>
    /// wxHeadUrl1 and wxHeadUrl2 are length-delimited strings at tags 14 and 15, the last tags
    /// whose key still fits in one byte.
    /// </summary>
    private string _wxHeadUrl1 = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"wxHeadUrl1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string wxHeadUrl1
    {
      get { return _wxHeadUrl1; }
      set { _wxHeadUrl1 = value; }
    }
    private string _wxHeadUrl2 = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"wxHeadUrl2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string wxHeadUrl2
    {
      get { return _wxHeadUrl2; }
      set { _wxHeadUrl2 = value; }
    }
    /// <summary>
    /// From tag 16 on, the key needs two bytes. For example, goods has key (16 &lt;&lt; 3) | 2 =
    /// 130, written as 82 01, and headbg1 at tag 17 has key 136, written as 88 01. Each item in
    /// this list repeats that two-byte key.
    /// </summary>
    private readonly List<game.MGoodObj> _goods = new List<game.MGoodObj>();
    [global::ProtoBuf.ProtoMember(16, Name = @"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<game.MGoodObj> goods
    {
      get { return _goods; }
    }

    private int _headbg1 = default(int);
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"headbg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int headbg1
    {
      get { return _headbg1; }
      set { _headbg1 = value; }
    }
    private int _headbg2 = default(int);
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"headbg2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int headbg2
    {
      get { return _headbg2; }
      set { _headbg2 = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Record for a pair identified by uid1 and uid2, with int counters under tags 3 to 8. Unlike
  /// MQianShouTopObj it carries no name, head or goods members.
  /// </summary>
  [ProtoContract(Name = @"MRoleQianShouObj")]
  [Serializable]
  public class MRoleQianShouObj : global::ProtoBuf.IExtensible
  {
    private long _uid1 = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid1
    {
      get { return _uid1; }
      set { _uid1 = value; }
    }
    private long _uid2 = default(long);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"uid2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid2
    {
      get { return _uid2; }
      set { _uid2 = value; }
    }
    /// <summary>
    /// date is an int32 with default 0, so a date of 0 is never written and reads back the same as
    /// an absent one.
    /// </summary>
    private int _date = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int date
    {
      get { return _date; }
      set { _date = value; }
    }
    /// <summary>
    /// jifen, gameNum, zan1, zan2 and starNum are plain varint ints. Repeated increments beyond
    /// 2,147,483,647 would overflow the C# int before encoding.
    /// </summary>
    private int _jifen = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"jifen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int jifen
    {
      get { return _jifen; }
      set { _jifen = value; }
    }
    private int _gameNum = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"gameNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gameNum
    {
      get { return _gameNum; }
      set { _gameNum = value; }
    }
    private int _zan1 = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"zan1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int zan1
    {
      get { return _zan1; }
      set { _zan1 = value; }
    }
    private int _zan2 = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"zan2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int zan2
    {
      get { return _zan2; }
      set { _zan2 = value; }
    }
    private int _starNum = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"starNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int starNum
    {
      get { return _starNum; }
      set { _starNum = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Ranking payload: myIndex and myValue at tags 1 and 2, followed by the tops entries and
  /// rankType. A receiver gets all of them in one message.
  /// </summary>
  [ProtoContract(Name = @"MMiniRankObj")]
  [Serializable]
  public class MMiniRankObj : global::ProtoBuf.IExtensible
  {
    private int _myIndex = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"myIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int myIndex
    {
      get { return _myIndex; }
      set { _myIndex = value; }
    }
    private int _myValue = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"myValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int myValue
    {
      get { return _myValue; }
      set { _myValue = value; }
    }
    /// <summary>
    /// Each MTopObj in tops is written as a separate tag 3 embedded message, and decoding adds them
    /// in the order they appear on the wire. An empty tops list is indistinguishable from one that
    /// was never filled.
    /// </summary>
    private readonly List<game.MTopObj> _tops = new List<game.MTopObj>();
    [global::ProtoBuf.ProtoMember(3, Name = @"tops", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<game.MTopObj> tops
    {
      get { return _tops; }
    }

    /// <summary>
    /// rankType is declared after tops but carries tag 4. A message from a sender that omits it, or
    /// sets it to 0, reads back as 0.
    /// </summary>
    private int _rankType = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Record with a uid, a name, an int time and a jilu string, all optional fields with zero or
  /// empty defaults.
  /// </summary>
  [ProtoContract(Name = @"MActJiLuObj")]
  [Serializable]
  public class MActJiLuObj : global::ProtoBuf.IExtensible
  {
    private long _uid = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// Being an int, time can hold at most 2,147,483,647. A 0 time is omitted on the wire like
    /// every other default.
    /// </summary>
    private int _time = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    private string _jilu = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"jilu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string jilu
    {
      get { return _jilu; }
      set { _jilu = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Friend entry. No member uses tag 3, so a field 3 arriving on the wire binds to no property; it
  /// is kept in extensionObject and written back out on re-encode.
  /// </summary>
  [ProtoContract(Name = @"MFriendObj")]
  [Serializable]
  public class MFriendObj : global::ProtoBuf.IExtensible
  {
    private long _uid = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _head = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int head
    {
      get { return _head; }
      set { _head = value; }
    }
    private int _sex = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    /// <summary>
    /// state and gxstate are ints whose allowed values are not constrained by this contract; any
    /// int, including negatives at ten bytes each, round-trips.
    /// </summary>
    private int _state = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private int _vipLevel = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    private int _gxstate = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"gxstate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gxstate
    {
      get { return _gxstate; }
      set { _gxstate = value; }
    }
    /// <summary>
    /// beizhu and wxHeadUrl are length-delimited strings with empty defaults, so clearing either to
    /// "" removes its field from the encoded bytes.
    /// </summary>
    private string _beizhu = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"beizhu", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string beizhu
    {
      get { return _beizhu; }
      set { _beizhu = value; }
    }
    private string _wxHeadUrl = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"wxHeadUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string wxHeadUrl
    {
      get { return _wxHeadUrl; }
      set { _wxHeadUrl = value; }
    }
    /// <summary>
    /// headbg is the last tag here (12). A new member needs a number not yet used by this message,
    /// which includes the unused 3 only if no existing data carries a field 3.
    /// </summary>
    private int _headbg = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"headbg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int headbg
    {
      get { return _headbg; }
      set { _headbg = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Client-side record of phone, pw, toggles, uid and server-related ints, encoded like the
  /// network messages. Any int, not just 0 and 1, round-trips in the toggle fields.
  /// </summary>
  [ProtoContract(Name = @"MClientSaveObj")]
  [Serializable]
  public class MClientSaveObj : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// phone is an int64 varint, and 0 marks it unset because 0 is never written.
    /// </summary>
    private long _phone = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"phone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long phone
    {
      get { return _phone; }
      set { _phone = value; }
    }
    private string _pw = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"pw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string pw
    {
      get { return _pw; }
      set { _pw = value; }
    }
    /// <summary>
    /// openVoice and openMusic are ints rather than bools. A stored 0 and a missing field both read
    /// back as 0, so "off" and "never saved" look the same.
    /// </summary>
    private int _openVoice = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"openVoice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int openVoice
    {
      get { return _openVoice; }
      set { _openVoice = value; }
    }
    private int _openMusic = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"openMusic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int openMusic
    {
      get { return _openMusic; }
      set { _openMusic = value; }
    }
    private long _uid = default(long);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private int _beforqu = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"beforqu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int beforqu
    {
      get { return _beforqu; }
      set { _beforqu = value; }
    }
    private int _bYinShen = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bYinShen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int bYinShen
    {
      get { return _bYinShen; }
      set { _bYinShen = value; }
    }
    /// <summary>
    /// voicevalue is an int32 varint; a negative value would take ten bytes.
    /// </summary>
    private int _voicevalue = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"voicevalue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int voicevalue
    {
      get { return _voicevalue; }
      set { _voicevalue = value; }
    }
    /// <summary>
    /// sreverId keeps the same spelling in its ProtoMember Name, so schema output and property
    /// agree; the wire uses only tag 9.
    /// </summary>
    private int _sreverId = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"sreverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sreverId
    {
      get { return _sreverId; }
      set { _sreverId = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Per-player result: uid, a list of card ints, then int and string values under tags 3 to 10.
  /// </summary>
  [ProtoContract(Name = @"MPlayResultObj")]
  [Serializable]
  public class MPlayResultObj : global::ProtoBuf.IExtensible
  {
    private long _uid = default(long);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// cards is a repeated int without IsPacked, so protobuf-net writes each element with its own
    /// key. For example, cards [3, 12] become 10 03 10 0C. The getter-only list is filled by
    /// adding, so merging into a used instance appends cards.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    [global::ProtoBuf.ProtoMember(2, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }

    /// <summary>
    /// addJiFen, addDou and addType default to 0 and are then omitted, so a result with no gains
    /// encodes only its nonzero fields.
    /// </summary>
    private int _addJiFen = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"addJiFen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int addJiFen
    {
      get { return _addJiFen; }
      set { _addJiFen = value; }
    }
    private int _addDou = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"addDou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int addDou
    {
      get { return _addDou; }
      set { _addDou = value; }
    }
    private int _addType = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"addType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int addType
    {
      get { return _addType; }
      set { _addType = value; }
    }
    /// <summary>
    /// addETell is a length-delimited string whose empty default is skipped on write.
    /// </summary>
    private string _addETell = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"addETell", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string addETell
    {
      get { return _addETell; }
      set { _addETell = value; }
    }
    /// <summary>
    /// doublejf, biger, qianshou and family are plain varint ints at tags 7 to 10; any int
    /// round-trips.
    /// </summary>
    private int _doublejf = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"doublejf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int doublejf
    {
      get { return _doublejf; }
      set { _doublejf = value; }
    }
    private int _biger = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"biger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int biger
    {
      get { return _biger; }
      set { _biger = value; }
    }
    private int _qianshou = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"qianshou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int qianshou
    {
      get { return _qianshou; }
      set { _qianshou = value; }
    }
    private int _family = default(int);
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int family
    {
      get { return _family; }
      set { _family = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper holding only the matchs list. An instance with no matches encodes to zero bytes, and
  /// decoding zero bytes yields an instance with an empty list.
  /// </summary>
  [ProtoContract(Name = @"MMatchUI")]
  [Serializable]
  public class MMatchUI : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each MMatchObj is written under key 0x0A (field 1, wire type 2) as a length-prefixed
    /// embedded message, kept in wire order.
    /// </summary>
    private readonly List<game.MMatchObj> _matchs = new List<game.MMatchObj>();
    [global::ProtoBuf.ProtoMember(1, Name = @"matchs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<game.MMatchObj> matchs
    {
      get { return _matchs; }
    }

    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
