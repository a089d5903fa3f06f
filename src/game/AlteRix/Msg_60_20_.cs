/*
 * Protobuf-net message with two repeated fields, diCards of ints and results of MPlayResultObj,
 * plus int scalars and an embedded MNextGameInfo on tag 5. Nested objects use DataFormat.Default,
 * which writes each one as a length-prefixed sub-message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_20_")]
  public class Msg_60_20_ : IExtensible
  {
    public Msg_60_20_() {}
    
    private int _fangBei;
    private int _score;
    private MNextGameInfo _next;
    private int _guoA;
    private int _sound;
    private readonly List<int> _diCards = new List<int>();
    /// <summary>
    /// Each element of results becomes its own tag 2 entry. Reading creates one MPlayResultObj per
    /// entry and appends it to this list.
    /// </summary>
    private readonly List<MPlayResultObj> _results = new List<MPlayResultObj>();
    [ProtoMember(1, Name = @"diCards", DataFormat = DataFormat.TwosComplement)]
    public List<int> diCards
    {
      get { return _diCards; }
    }
    [ProtoMember(2, Name = @"results", DataFormat = DataFormat.Default)]
    public List<MPlayResultObj> results
    {
      get { return _results; }
    }

    [ProtoMember(3, IsRequired = false, Name = @"fangBei", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int fangBei
    {
      get { return _fangBei; }
      set { _fangBei = value; }
    }
  
    [ProtoMember(4, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
  
    /// <summary>
    /// With a null default, next is written only when it is set. A message read without tag 5
    /// leaves it null, so readers must check for null before using its fields.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name = @"next", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public MNextGameInfo next
    {
      get { return _next; }
      set { _next = value; }
    }
  
    [ProtoMember(6, IsRequired = false, Name = @"guoA", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int guoA
    {
      get { return _guoA; }
      set { _guoA = value; }
    }
  
    [ProtoMember(7, IsRequired = false, Name = @"sound", DataFormat = DataFormat.TwosComplement)]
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
