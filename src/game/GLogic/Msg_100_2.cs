/*
 * Groups a room id, a repeated list of long uids, a long zhuangUid and six further scalar fields
 * into one protobuf-net message under tags 1 to 9. The list is filled in place, while the scalars
 * go through setters. Every scalar defaults to zero and is left off the wire when zero, so only
 * nonzero values and list items cost bytes. Unknown tags are kept in the extension object for
 * re-encoding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.GLogic
{
     [ProtoContract(Name = "Msg_100_2")]
     [Serializable]
     public class Msg_100_2 : IExtensible
     {
          public Msg_100_2()
          {
          }

          private int _roomId;
          [ProtoMember(1, IsRequired = false, Name = "roomId")]
          [DefaultValue(0)]
          public int roomId
          {
               get
               {
                    return this._roomId;
               }
               set
               {
                    this._roomId = value;
               }
          }

          /// <summary>
          /// The list is get-only, so callers fill it with Add and protobuf-net appends decoded
          /// ids. Deserializing onto an existing instance adds to what is already there rather than
          /// replacing it.
          /// </summary>
          List<long> _uids = new List<long>();
          /// <summary>
          /// An empty list writes nothing. Two ids write two separate tag-2 entries, each with key
          /// byte 0x10.
          /// </summary>
          [ProtoMember(2, Name = "uids")]
          public List<long> uids
          {
               get
               {
                    return this._uids;
               }
          }

          private long _zhuangUid;
          [ProtoMember(3, IsRequired = false, Name = "zhuangUid")]
          [DefaultValue(0L)]
          public long zhuangUid
          {
               get
               {
                    return this._zhuangUid;
               }
               set
               {
                    this._zhuangUid = value;
               }
          }

          private int _scoreType;
          [ProtoMember(4, IsRequired = false, Name = "scoreType")]
          [DefaultValue(0)]
          public int scoreType
          {
               get
               {
                    return this._scoreType;
               }
               set
               {
                    this._scoreType = value;
               }
          }

          private long _time;
          /// <summary>
          /// A long under tag 5; values beyond int range still encode as a single varint of up to
          /// ten bytes.
          /// </summary>
          [ProtoMember(5, IsRequired = false, Name = "time")]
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
          [ProtoMember(6, IsRequired = false, Name = "gameType")]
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

          private int _guoA;
          /// <summary>
          /// Tag 7 is optional: a zero guoA is omitted on write and reads back as 0.
          /// </summary>
          [ProtoMember(7, IsRequired = false, Name = "guoA")]
          [DefaultValue(0)]
          public int guoA
          {
               get
               {
                    return this._guoA;
               }
               set
               {
                    this._guoA = value;
               }
          }

          private int _qiyeGold;
          [ProtoMember(8, IsRequired = false, Name = "qiyeGold")]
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

          private int _bFamily4Hei;
          /// <summary>
          /// Declared as an int and encoded like the other ints, so any value, not just 0 or 1,
          /// round-trips unchanged.
          /// </summary>
          [ProtoMember(9, IsRequired = false, Name = "bFamily4Hei")]
          [DefaultValue(0)]
          public int bFamily4Hei
          {
               get
               {
                    return this._bFamily4Hei;
               }
               set
               {
                    this._bFamily4Hei = value;
               }
          }

          private IExtension extensionObject;

          IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          {
               return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
          }
     }
}
