/*
 * Protobuf-net message with a repeated int cards field (tag 1) followed by five int scalars on
 * tags 2 to 6: win, addDou, fen, zhuangUid and nextZhu. Nothing here is nested, and each scalar is
 * a separate optional varint.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_7_")]
  public class Msg_60_7_ : IExtensible
  {
    public Msg_60_7_() {}
    
    private int _win;
    private int _addDou;
    private int _fen;
    private int _zhuangUid;
    private int _nextZhu;
    /// <summary>
    /// The list is get-only and filled through Add. Reading into an existing instance appends each
    /// decoded card rather than clearing the earlier ones.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    [ProtoMember(1, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }
  
    /// <summary>
    /// Zero is the default and is not emitted, so a receiver sees win as 0 both when it was sent as
    /// 0 and when it was never set.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"win", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int win
    {
      get { return _win; }
      set { _win = value; }
    }
  
    [ProtoMember(3, IsRequired = false, Name = @"addDou", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int addDou
    {
      get { return _addDou; }
      set { _addDou = value; }
    }
  
    [ProtoMember(4, IsRequired = false, Name = @"fen", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fen
    {
      get { return _fen; }
      set { _fen = value; }
    }
  
    [ProtoMember(5, IsRequired = false, Name = @"zhuangUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int zhuangUid
    {
      get { return _zhuangUid; }
      set { _zhuangUid = value; }
    }
  
    [ProtoMember(6, IsRequired = false, Name = @"nextZhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int nextZhu
    {
      get { return _nextZhu; }
      set { _nextZhu = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
