/*
 * Wraps one string, bat, as tag 1 of a protobuf-net message; unknown tags from the sender are kept
 * by the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
          [ProtoContract(Name = "Msg_100_17_")]
          [Serializable]
          public class Msg_100_17_ : IExtensible
          {
               public Msg_100_17_()
          {
          }

          /// <summary>
          /// Initialized to "" so that a freshly decoded message without tag 1 yields an empty
          /// string, never null.
          /// </summary>
          private string _bat = "";
          [ProtoMember(1, IsRequired = false, Name = "bat")]
          [DefaultValue("")]
          public string bat
          {
               get
               {
                    return this._bat;
               }
               set
               {
                    this._bat = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
