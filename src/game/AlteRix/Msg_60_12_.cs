/*
 * Protobuf-net message with one repeated int field, diCards, on tag 1. The list can only be read
 * from outside, so senders fill it with Add, and an empty list writes nothing.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_12_")]
  public class Msg_60_12_ : IExtensible
  {
    public Msg_60_12_() {}
    
    private readonly List<int> _diCards = new List<int>();
    [ProtoMember(1, Name = @"diCards", DataFormat = DataFormat.TwosComplement)]
    public List<int> diCards
    {
      get { return _diCards; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
