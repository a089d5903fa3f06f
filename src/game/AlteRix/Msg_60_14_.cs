/*
 * Protobuf-net message with one repeated int field, chuCards, on tag 1, held in a get-only list
 * that callers fill with Add. Deserializing appends each decoded value in wire order.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_14_")]
  public class Msg_60_14_ : IExtensible
  {
    public Msg_60_14_() {}
    
    private readonly List<int> _chuCards = new List<int>();
    [ProtoMember(1, Name = @"chuCards", DataFormat = DataFormat.TwosComplement)]
    public List<int> chuCards
    {
      get { return _chuCards; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
