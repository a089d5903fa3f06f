/*
 * Carries a repeated int list, gameTypes, as tag 1 of a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_14_")]
     [Serializable]
     public class Msg_100_14_ : IExtensible
     {
          public Msg_100_14_()
          {
          }

          /// <summary>
          /// There is no setter, so protobuf-net appends decoded items to this list. Without
          /// packing, [3, 7] is written as 08 03 08 07.
          /// </summary>
          List<int> _gameTypes = new List<int>();
          [ProtoMember(1, Name = "gameTypes")]
          public List<int> gameTypes
          {
               get
               {
                    return this._gameTypes;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
