/*
 * Holds an int logicId and a string url as a protobuf-net contract. The serializer reads and fills
 * the properties by their tags. Any fields whose tags it does not know are kept in the extension
 * object, so a decode followed by an encode keeps them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_0")]
     [Serializable]
     public class Msg_100_0 : IExtensible
     {
          public Msg_100_0()
          {
          }

          private int _logicId;
          [ProtoMember(1, IsRequired = false, Name = "logicId")]
          [DefaultValue(0)]
          public int logicId
          {
               get
               {
                    return this._logicId;
               }
               set
               {
                    this._logicId = value;
               }
          }

          /// <summary>
          /// Starts as "" to match DefaultValue, so an unset url is not written. A message without
          /// tag 2 decodes to "" rather than null.
          /// </summary>
          private string _url = "";
          [ProtoMember(2, IsRequired = false, Name = "url")]
          [DefaultValue("")]
          public string url
          {
               get
               {
                    return this._url;
               }
               set
               {
                    this._url = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
