/*
 * Holds a string key and an int value as a two-field protobuf-net message. The defaults are "" and
 * 0, and fields at their defaults are not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
          [ProtoContract(Name = "Msg_100_15_")]
          [Serializable]
          public class Msg_100_15_ : IExtensible
          {
               public Msg_100_15_()
          {
          }

          /// <summary>
          /// The key is written under tag 1 as a length-prefixed string, and an empty key is
          /// skipped on write.
          /// </summary>
          private string _key = "";
          [ProtoMember(1, IsRequired = false, Name = "key")]
          [DefaultValue("")]
          public string key
          {
               get
               {
                    return this._key;
               }
               set
               {
                    this._key = value;
               }
          }

          /// <summary>
          /// Inside the setter, the word value refers to the setter's implicit parameter rather
          /// than to this property, so the assignment stores the incoming int.
          /// </summary>
          private int _value;
          [ProtoMember(2, IsRequired = false, Name = "value")]
          [DefaultValue(0)]
          public int value
          {
               get
               {
                    return this._value;
               }
               set
               {
                    this._value = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
