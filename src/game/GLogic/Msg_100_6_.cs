/*
 * Wraps a single long uid under tag 1 for protobuf-net.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_6_")]
     [Serializable]
     public class Msg_100_6_ : IExtensible
     {
          public Msg_100_6_()
          {
          }

          private long _uid;
          /// <summary>
          /// Written as a varint only when nonzero: uid 1 encodes as the two bytes 08 01, and uid 0
          /// as nothing. A negative uid takes eleven bytes in total.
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
