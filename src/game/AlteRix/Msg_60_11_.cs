/*
 * Protobuf-net message holding two long ids, an int time and two repeated int lists. Tags start at
 * 2 rather than 1, and a peer must use these exact numbers to read the fields.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_11_")]
  public class Msg_60_11_ : IExtensible
  {
    public Msg_60_11_() {}
    
    private long _uid;
    private long _nextUid;
    private int _time;
    /// <summary>
    /// Both lists are created once and exposed only through getters, so callers fill them with Add.
    /// The deserializer appends into them, so reading into an instance that already holds cards
    /// adds to those cards instead of replacing them.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    private readonly List<int> _allCards = new List<int>();
    [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
  
    /// <summary>
    /// The field is not packed, so each card is written as its own tag 3 key plus varint; three
    /// cards cost three key bytes.
    /// </summary>
    [ProtoMember(3, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }

    [ProtoMember(4, IsRequired = false, Name = @"nextUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long nextUid
    {
      get { return _nextUid; }
      set { _nextUid = value; }
    }
  
    [ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
  
    [ProtoMember(6, Name = @"allCards", DataFormat = DataFormat.TwosComplement)]
    public List<int> allCards
    {
      get { return _allCards; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
