/*
 * Carries five optional int fields, tags 1 to 5, for protobuf-net: a type value followed by four
 * counts that are stored and returned unchanged. A field left at 0 is omitted from the encoded
 * message, so a reader cannot tell an explicit 0 from an absent field.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.GUser
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Msg_10_90_")]
  public partial class Msg_10_90_ : global::ProtoBuf.IExtensible
  {
    public Msg_10_90_() {}
    
    /// <summary>
    /// Tag 1 as a varint gives key byte 8, so a type of 3 encodes as the two bytes 08 03.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Nothing stops a negative count here. With TwosComplement, -1 is written as ten bytes after
    /// its key byte 16.
    /// </summary>
    private int _hdTipsNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hdTipsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hdTipsNum
    {
      get { return _hdTipsNum; }
      set { _hdTipsNum = value; }
    }
    private int _gameMoreTipsNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gameMoreTipsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gameMoreTipsNum
    {
      get { return _gameMoreTipsNum; }
      set { _gameMoreTipsNum = value; }
    }
    private int _xhTipsNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"xhTipsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int xhTipsNum
    {
      get { return _xhTipsNum; }
      set { _xhTipsNum = value; }
    }
    private int _quTipsNum;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"quTipsNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int quTipsNum
    {
      get { return _quTipsNum; }
      set { _quTipsNum = value; }
    }
    /// <summary>
    /// Keeps fields with tags other than 1 to 5 that were met while reading, so they are written
    /// back out when this object is serialized again.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
