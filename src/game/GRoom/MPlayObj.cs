/*
 * Holds one record of fifteen optional fields that protobuf-net reads and writes, each under a
 * fixed field number from 1 to 15 that sets its place on the wire. Every member is a plain backing
 * field with a pass-through property, so nothing is checked or derived on set. A member still
 * equal to its declared default (0 or the empty string) is left out when serializing, and a field
 * absent from the input keeps that default. Unknown fields met while reading are kept in an
 * extension store, so they survive a read-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.GRoom
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MPlayObj")]
  public partial class MPlayObj : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// protobuf-net creates instances through this parameterless constructor before it fills the
    /// properties, so removing it or giving it required arguments would break deserialization.
    /// </summary>
    public MPlayObj() {}
    
    /// <summary>
    /// This is the only 64-bit field. TwosComplement writes it as a plain varint: key byte 8 (tag 1
    /// shifted left three, wire type 0), then, for example, 300 as the two bytes AC 02. Any
    /// negative value takes ten bytes.
    /// </summary>
    private long _uid;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    /// <summary>
    /// Strings start as the empty string rather than null, so a message without tag 2 still reads
    /// back as "". The key byte is 18, which is tag 2 shifted left three plus wire type 2 for
    /// length-prefixed data.
    /// </summary>
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private int _sex;
    /// <summary>
    /// As with every other int field, a negative value here is sign-extended to ten varint bytes
    /// rather than zigzag-encoded. A value of 0 is not written at all because it matches
    /// DefaultValue.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sex
    {
      get { return _sex; }
      set { _sex = value; }
    }
    private int _head;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int head
    {
      get { return _head; }
      set { _head = value; }
    }
    private int _index;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int index
    {
      get { return _index; }
      set { _index = value; }
    }
    private int _ready;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"ready", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ready
    {
      get { return _ready; }
      set { _ready = value; }
    }
    private int _huanLeDou;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"huanLeDou", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int huanLeDou
    {
      get { return _huanLeDou; }
      set { _huanLeDou = value; }
    }
    private int _vipLevel;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipLevel
    {
      get { return _vipLevel; }
      set { _vipLevel = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// The key still fits in one byte at tag 10: as a string it is (10 &lt;&lt; 3) | 2 = 82, and
    /// only tags above 15 would need two bytes.
    /// </summary>
    private string _familyName = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"familyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string familyName
    {
      get { return _familyName; }
      set { _familyName = value; }
    }
    private string _address = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string address
    {
      get { return _address; }
      set { _address = value; }
    }
    private string _wxHeadUrl = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"wxHeadUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string wxHeadUrl
    {
      get { return _wxHeadUrl; }
      set { _wxHeadUrl = value; }
    }
    private int _qipao;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"qipao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int qipao
    {
      get { return _qipao; }
      set { _qipao = value; }
    }
    private int _clock;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"clock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int clock
    {
      get { return _clock; }
      set { _clock = value; }
    }
    private int _headbg;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"headbg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int headbg
    {
      get { return _headbg; }
      set { _headbg = value; }
    }
    /// <summary>
    /// Stores wire data whose tags match none of the fifteen members above. It is not a declared
    /// property and is not exposed directly.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Passes the store to protobuf-net through Extensible.GetExtensionObject, which allocates it
    /// when createIfMissing is true and may otherwise return null when none exists yet.
    /// </summary>
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
