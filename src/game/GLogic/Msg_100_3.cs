/*
 * Bundles an int roomdId, a repeated list of long uids and three more scalars under tags 1 to 5
 * for protobuf-net. Scalars equal to zero are skipped on write, and unknown tags are kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_3")]
     [Serializable]
     public class Msg_100_3 : IExtensible
     {
          public Msg_100_3()
          {
          }

          private int _roomdId;
          /// <summary>
          /// Renaming the property leaves the encoding unchanged, because the wire identity is tag
          /// 1. Changing that tag number breaks compatibility with anything already sending this
          /// message.
          /// </summary>
          [ProtoMember(1, IsRequired = false, Name = "roomdId")]
          [DefaultValue(0)]
          public int roomdId
          {
               get
               {
                    return this._roomdId;
               }
               set
               {
                    this._roomdId = value;
               }
          }

          /// <summary>
          /// Only the getter is exposed, so this list instance stays fixed for the object's life
          /// and decoded uids are appended to it. For example, ids 10 and 20 arrive as two separate
          /// tag-2 varints, 10 0A and 10 14.
          /// </summary>
          private List<long> _uids = new List<long>();
          [ProtoMember(2, Name = "uids")]
          public List<long> uids
          {
               get
               {
                    return this._uids;
               }
          }

          private long _time;
          [ProtoMember(3, IsRequired = false, Name = "time")]
          [DefaultValue(0L)]
          public long time
          {
               get
               {
                    return this._time;
               }
               set
               {
                    this._time = value;
               }
          }

          private int _gameType;
          [ProtoMember(4, IsRequired = false, Name = "gameType")]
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

          private int _qiyeGold;
          [ProtoMember(5, IsRequired = false, Name = "qiyeGold")]
          [DefaultValue(0)]
          public int qiyeGold
          {
               get
               {
                    return this._qiyeGold;
               }
               set
               {
                    this._qiyeGold = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
