/*
 * Protobuf-net message with one repeated int field, cards, on tag 1. It has the same shape as
 * Msg_60_4, but the two remain separate types with their own contract names.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_8")]
  public class Msg_60_8 : IExtensible
  {
    public Msg_60_8() {}
    
    private readonly List<int> _cards = new List<int>();
    [ProtoMember(1, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
