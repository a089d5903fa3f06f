/*
 * Protobuf-net message with two long ids, uid (tag 1) and beforUid (tag 3), plus an int time (tag
 * 2) and an int sound (tag 4). All are optional scalars with zero defaults.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_9_")]
  public class Msg_60_9_ : IExtensible
  {
    public Msg_60_9_() {}
    
    private long _uid;
    private int _time;
    private long _beforUid;
    private int _sound;
    [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
  
    [ProtoMember(2, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
  
    [ProtoMember(3, IsRequired = false, Name = @"beforUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long beforUid
    {
      get { return _beforUid; }
      set { _beforUid = value; }
    }
  
    [ProtoMember(4, IsRequired = false, Name = @"sound", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sound
    {
      get { return _sound; }
      set { _sound = value; }
    }
    /// <summary>
    /// Stores fields with tags other than 1 to 4 while reading and writes them back on
    /// serialization, so a message from a peer that sends extra fields keeps them when relayed.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
