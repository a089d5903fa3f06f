/*
 * Protobuf-net message with one int zhu on tag 1. Because it defaults to zero, a zero zhu produces
 * a message with no bytes at all.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_2")]
  public class Msg_60_2 : IExtensible
  {
    public Msg_60_2() {}
    
    private int _zhu;
    [ProtoMember(1, IsRequired = false, Name = @"zhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int zhu
    {
      get { return _zhu; }
      set { _zhu = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
