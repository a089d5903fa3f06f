/*
 * Carries an int state and a string tell as an optional two-field protobuf-net message, defaulting
 * to 0 and "" when either tag is missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_7_")]
     [Serializable]
     public class Msg_100_7_ : IExtensible
     {
          public Msg_100_7_()
          {
          }

          private int _state;
          /// <summary>
          /// A plain varint int on the wire, so any value, including negatives, round-trips; 0 is
          /// omitted.
          /// </summary>
          [ProtoMember(1, IsRequired = false, Name = "state")]
          [DefaultValue(0)]
          public int state
          {
               get
               {
                    return this._state;
               }
               set
               {
                    this._state = value;
               }
          }

          /// <summary>
          /// Length-prefixed under key 0x12, so "ab" encodes as 12 02 61 62. A null tell is never
          /// written.
          /// </summary>
          private string _tell = "";
          [ProtoMember(2, IsRequired = false, Name = "tell")]
          [DefaultValue("")]
          public string tell
          {
               get
               {
                    return this._tell;
               }
               set
               {
                    this._tell = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
