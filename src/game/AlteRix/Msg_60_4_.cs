/*
 * Protobuf-net message combining an int gameState (tag 1) with a repeated int cards field (tag 2).
 * Both are optional on the wire: a zero gameState and an empty cards list each write nothing, so
 * an unset instance serializes to zero bytes.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_4_")]
  public class Msg_60_4_ : IExtensible
  {
    public Msg_60_4_() {}
    
    private int _gameState;
    private readonly List<int> _cards = new List<int>();
    [ProtoMember(1, IsRequired = false, Name = @"gameState", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int gameState
    {
      get { return _gameState; }
      set { _gameState = value; }
    }
  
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
