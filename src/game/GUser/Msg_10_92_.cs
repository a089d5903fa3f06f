/*
 * Wraps a single optional int under tag 1 for protobuf-net. When it is 0 the encoded message is
 * empty, and unknown tags are kept in the extension store.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace game.GUser
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Msg_10_92_")]
  public partial class Msg_10_92_ : global::ProtoBuf.IExtensible
  {
    public Msg_10_92_() {}
    
    /// <summary>
    /// A value of 5 encodes as the bytes 08 05: key 8 for tag 1, then the varint.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
