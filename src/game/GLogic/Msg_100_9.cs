/*
 * Pairs an int roomId with an int gameType under tags 1 and 2 of a protobuf-net message, each
 * defaulting to 0.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_9")]
     [Serializable]
     public class Msg_100_9 : IExtensible
     {
          public Msg_100_9()
          {
          }

          private int _roomId;
          /// <summary>
          /// Key byte 0x08, so roomId 1 encodes as 08 01. A message with both fields zero encodes
          /// to an empty byte sequence.
          /// </summary>
          [ProtoMember(1, IsRequired = false, Name = "roomId")]
          [DefaultValue(0)]
          public int roomId
          {
               get
               {
                    return this._roomId;
               }
               set
               {
                    this._roomId = value;
               }
          }

          private int _gameType;
          /// <summary>
          /// Tag 2 gives key byte 0x10. The order of fields on the wire does not matter to
          /// protobuf-net when decoding.
          /// </summary>
          [ProtoMember(2, IsRequired = false, Name = "gameType")]
          [DefaultValue(0)]
          public int gameType
          {
               get
               {
                    return this._gameType;
               }
               set
               {
                    this._gameType = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
