/*
 * Holds a repeated int list, familys, and an int endHour as tags 1 and 2 of a protobuf-net
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_8_")]
     [Serializable]
     public class Msg_100_8_ : IExtensible
     {
          public Msg_100_8_()
          {
          }

          /// <summary>
          /// Filled in place because there is no setter. Duplicates are kept, and each item is
          /// written as its own tag-1 entry in list order.
          /// </summary>
          List<int> _familys = new List<int>();
          [ProtoMember(1, Name = "familys")]
          public List<int> familys
          {
               get
               {
                    return this._familys;
               }
          }

          private int _endHour;
          /// <summary>
          /// An endHour of 0 equals DefaultValue and is dropped on write, so the reader cannot tell
          /// 0 from absent.
          /// </summary>
          [ProtoMember(2, IsRequired = false, Name = "endHour")]
          [DefaultValue(0)]
          public int endHour
          {
               get
               {
                    return this._endHour;
               }
               set
               {
                    this._endHour = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
