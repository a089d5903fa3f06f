/*
 * Protobuf-net message pairing an int time (tag 1) with a repeated int cards field (tag 2).
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_3_")]
  public class Msg_60_3_ : IExtensible
  {
    public Msg_60_3_() {}
    
    private int _time;
    [ProtoMember(1, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
  
    /// <summary>
    /// This list is declared after the time property, but output follows tag order, so cards is
    /// written after time regardless of where it sits in the source.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    [ProtoMember(2, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
