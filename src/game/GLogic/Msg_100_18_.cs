/*
 * Holds two long ids, uid and otherUid, plus an int buttype under tags 1 to 3 of a protobuf-net
 * message. Each field is optional on the wire and takes 0 when missing, so a message with only
 * otherUid set encodes just tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_18_")]
     [Serializable]
     public class Msg_100_18_ : IExtensible
     {
          public Msg_100_18_()
          {
          }

          private long _uid;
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

          private long _otherUid;
          /// <summary>
          /// Tag 2 with varint wire type gives key byte 0x10, so otherUid 5 encodes as 10 05.
          /// </summary>
          [ProtoMember(2, IsRequired = false, Name = "otherUid")]
          [DefaultValue(0L)]
          public long otherUid
          {
               get
               {
                    return this._otherUid;
               }
               set
               {
                    this._otherUid = value;
               }
          }

          private int _buttype;
          /// <summary>
          /// Key byte 0x18 marks tag 3. A zero buttype is dropped on write because it equals
          /// DefaultValue.
          /// </summary>
          [ProtoMember(3, IsRequired = false, Name = "buttype")]
          [DefaultValue(0)]
          public int buttype
          {
               get
               {
                    return this._buttype;
               }
               set
               {
                    this._buttype = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
