/*
 * Protobuf-net message holding one long, xianUid on tag 1, and seven int scalars on tags 2 to 8,
 * among them zhu, time, gameState and sound. It has no lists or nested messages, so the whole
 * object is a flat run of optional varints.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_2_")]
  public class Msg_60_2_ : IExtensible
  {
    public Msg_60_2_() {}
    
    /// <summary>
    /// Every field here defaults to zero and is left out when zero. A sender that sets only
    /// gameState therefore emits a single key-and-value pair, which is two bytes for a gameState
    /// below 128.
    /// </summary>
    private long _xianUid;
    private int _zhu;
    private int _doubleXian;
    private int _time;
    private int _zhuang;
    private int _gameState;
    private int _noXian;
    private int _sound;
    /// <summary>
    /// This is the only 64-bit field in the class, so an id above int range keeps its full value
    /// here, while the remaining seven fields are 32-bit.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name = @"xianUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long xianUid
    {
      get { return _xianUid; }
      set { _xianUid = value; }
    }
  
    [ProtoMember(2, IsRequired = false, Name = @"zhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int zhu
    {
      get { return _zhu; }
      set { _zhu = value; }
    }
  
    [ProtoMember(3, IsRequired = false, Name = @"doubleXian", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int doubleXian
    {
      get { return _doubleXian; }
      set { _doubleXian = value; }
    }
  
    [ProtoMember(4, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
  
    [ProtoMember(5, IsRequired = false, Name = @"zhuang", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int zhuang
    {
      get { return _zhuang; }
      set { _zhuang = value; }
    }
  
    [ProtoMember(6, IsRequired = false, Name = @"gameState", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gameState
    {
      get { return _gameState; }
      set { _gameState = value; }
    }
  
    [ProtoMember(7, IsRequired = false, Name = @"noXian", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int noXian
    {
      get { return _noXian; }
      set { _noXian = value; }
    }
  
    [ProtoMember(8, IsRequired = false, Name = @"sound", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sound
    {
      get { return _sound; }
      set { _sound = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
