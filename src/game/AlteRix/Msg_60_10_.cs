/*
 * Protobuf-net message pairing a long uid (tag 1) with an int state (tag 2). Both default to zero
 * and are left out of the output when zero, so a state of 0 reads back the same as a missing one.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_10_")]
  public class Msg_60_10_ : IExtensible
  {
    public Msg_60_10_() {}
    
    private long _uid;
    private int _state;
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
  
    [ProtoMember(2, IsRequired = false, Name = @"state", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
