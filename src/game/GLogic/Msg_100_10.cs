/*
 * Holds a long uid and two int counters, freeDouTime and huanLeDou, under tags 1 to 3 for
 * protobuf-net. Each value equal to its DefaultValue of zero is skipped on write, so an all-zero
 * instance encodes to no bytes at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_10")]
     [Serializable]
     public class Msg_100_10 : IExtensible
     {
          public Msg_100_10()
          {
          }

          private long _uid;
          /// <summary>
          /// Encoded as a varint under key byte 0x08 (tag 1, wire type 0). For example, uid 300
          /// becomes 08 AC 02, while a negative uid takes ten bytes.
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

          private int _freeDouTime;
          [ProtoMember(2, IsRequired = false, Name = "freeDouTime")]
          [DefaultValue(0)]
          public int freeDouTime
          {
               get
               {
                    return this._freeDouTime;
               }
               set
               {
                    this._freeDouTime = value;
               }
          }

          private int _huanLeDou;
          [ProtoMember(3, IsRequired = false, Name = "huanLeDou")]
          [DefaultValue(0)]
          public int huanLeDou
          {
               get
               {
                    return this._huanLeDou;
               }
               set
               {
                    this._huanLeDou = value;
               }
          }

          private IExtension extensionObject;

          /// <summary>
          /// Unknown fields found while reading land here. The object is created only when
          /// protobuf-net asks for it with createIfMissing true.
          /// </summary>
          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
