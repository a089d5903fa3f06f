/*
 * Carries one repeated int list, onlines, as tag 1 of a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_4")]
     [Serializable]
     public class Msg_100_4 : IExtensible
     {
          public Msg_100_4()
          {
          }

          /// <summary>
          /// The list reference is read-only and filled in place. An empty list encodes to zero
          /// bytes and decodes back as an empty list, not null.
          /// </summary>
          List<int> _onlines = new List<int>();
          [ProtoMember(1, Name = "onlines")]
          public List<int> onlines
          {
               get
               {
                    return this._onlines;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
