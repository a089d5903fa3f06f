/*
 * Pairs an int familyId with a string name for protobuf-net under tags 1 and 2. Both are optional
 * on the wire and fall back to 0 and "" when absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
          [ProtoContract(Name = "Msg_100_11_")]
          [Serializable]
          public class Msg_100_11_ : IExtensible
          {
               public Msg_100_11_()
          {
          }

          private int _familyId;
          [ProtoMember(1, IsRequired = false, Name = "familyId")]
          [DefaultValue(0)]
          public int familyId
          {
               get
               {
                    return this._familyId;
               }
               set
               {
                    this._familyId = value;
               }
          }

          private string _name = "";
          /// <summary>
          /// Strings are written as length-prefixed UTF-8 under key 0x12 (tag 2, wire type 2).
          /// Setting name to null leaves it unwritten, and the receiver then sees "".
          /// </summary>
          [ProtoMember(2, IsRequired = false, Name = "name")]
          [DefaultValue("")]
          public string name
          {
               get
               {
                    return this._name;
               }
               set
               {
                    this._name = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
