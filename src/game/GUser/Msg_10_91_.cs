/*
 * Carries a string at tag 1, a repeated MTextureDownObj field at tag 2 and an int at tag 3 for
 * protobuf-net. Unknown tags are kept in the extension store.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace game.GUser
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Msg_10_91_")]
  public partial class Msg_10_91_ : global::ProtoBuf.IExtensible
  {
    public Msg_10_91_() {}
    
    private string _downUrl = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"downUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string downUrl
    {
      get { return _downUrl; }
      set { _downUrl = value; }
    }
    /// <summary>
    /// The list is readonly and has no setter, so protobuf-net fills it by adding to this instance.
    /// Deserializing into an object that already holds entries appends to them, and an empty list
    /// writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MTextureDownObj> _downs = new global::System.Collections.Generic.List<MTextureDownObj>();
    /// <summary>
    /// Each entry is written in list order as its own length-prefixed record, keyed 18 (tag 2, wire
    /// type 2).
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"downs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MTextureDownObj> downs
    {
      get { return _downs; }
    }
  
    private int _b3GDown;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"b3GDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int b3GDown
    {
      get { return _b3GDown; }
      set { _b3GDown = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
