/*
 * Wraps a single long uid as a protobuf-net message, keeping unknown incoming fields in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
          [ProtoContract(Name = "Msg_100_12_")]
          [Serializable]
          public class Msg_100_12_ : IExtensible
          {
               public Msg_100_12_()
          {
          }

          private long _uid;
          /// <summary>
          /// A uid of 0 matches DefaultValue and is omitted, so the receiver cannot tell an
          /// explicit 0 from a missing field.
          /// </summary>
          [ProtoMember(1, IsRequired = false, Name = "uid")]
          [DefaultValue(0L)]
          public long uid
          {
               get
               {
                    return this._uid;
               }
               set
               {
                    this._uid = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
