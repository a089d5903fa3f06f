/*
 * Pairs two int fields and a string with a raw byte array under tags 1 to 4 of a protobuf-net
 * message. All four are optional on the wire: the ints and the string are skipped when equal to
 * their defaults, and the array is written only when it is not null. Unknown tags are kept through
 * the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GMsg
{
     [ProtoContract(Name = "CMsg")]
     [Serializable]
     public class CMsg : IExtensible
     {
          public CMsg()
          {
          }

          private int _evt;
          [ProtoMember(1, IsRequired = false, Name = "evt")]
          [DefaultValue(0)]
          public int evt
          {
               get
               {
                    return this._evt;
               }
               set
               {
                    this._evt = value;
               }
          }

          /// <summary>
          /// The setter keeps the caller's array reference, not a copy, so later changes to that
          /// array change what gets serialized. The bytes are written length-prefixed under key
          /// 0x12.
          /// </summary>
          private byte[] _msgbody;
          [ProtoMember(2, IsRequired = false, Name = "msgbody")]
          [DefaultValue(null)]
          public byte[] msgbody
          {
               get
               {
                    return this._msgbody;
               }
               set
               {
                    this._msgbody = value;
               }
          }

          /// <summary>
          /// Starts as "" to match DefaultValue, so an empty tis costs no bytes and a missing tag 3
          /// decodes to "".
          /// </summary>
          private string _tis = "";
          [ProtoMember(3, IsRequired = false, Name = "tis")]
          [DefaultValue("")]
          public string tis
          {
               get
               {
                    return this._tis;
               }
               set
               {
                    this._tis = value;
               }
          }

          private int _ttype;
          [ProtoMember(4, IsRequired = false, Name = "ttype")]
          [DefaultValue(0)]
          public int ttype
          {
               get
               {
                    return this._ttype;
               }
               set
               {
                    this._ttype = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
