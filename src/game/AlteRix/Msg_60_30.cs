/*
 * Protobuf-net message with one string, tell, on tag 1. The initializer keeps it non-null when the
 * field is missing from the input, and an empty value is not written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_30")]
  public class Msg_60_30 : IExtensible
  {
    public Msg_60_30() {}
    [ProtoMember(1, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
    [DefaultValue("")]
    public string tell { get; set; } = "";
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
