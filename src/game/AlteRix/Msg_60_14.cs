/*
 * Protobuf-net message with a single int num on tag 1, encoded as a plain varint. A zero is not
 * written, and a negative value takes ten bytes on the wire.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_14")]
  public class Msg_60_14 : IExtensible
  {
    public Msg_60_14() {}
    
    private int _num;
    [ProtoMember(1, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int num
    {
      get { return _num; }
      set { _num = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
