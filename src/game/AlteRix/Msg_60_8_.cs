/*
 * Protobuf-net message with two long ids, uid (tag 2) and nextUid (tag 4), a repeated int cards
 * field on tag 3, and seven int scalars on tags 5 to 11. Tags 2 to 5 match Msg_60_11_ in name and
 * type. Every scalar has a zero default, so only the non-zero values and a non-empty cards list
 * reach the wire.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_8_")]
  public class Msg_60_8_ : IExtensible
  {
    public Msg_60_8_() {}
    
    private long _uid;
    private long _nextUid;
    private int _time;
    private int _clear;
    private int _score;
    private int _biger;
    private int _contidui;
    private int _noHua;
    private int _sound;
    /// <summary>
    /// The list is get-only, so senders fill it with Add. Deserializing appends each tag 3 entry in
    /// the order it appears.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    /// <summary>
    /// Numbering starts at 2 and no property uses tag 1, so a tag 1 field arriving from a peer goes
    /// into the extension object instead of any property.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
  
    [ProtoMember(3, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }

    [ProtoMember(4, IsRequired = false, Name = @"nextUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long nextUid
    {
      get { return _nextUid; }
      set { _nextUid = value; }
    }
  
    [ProtoMember(5, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
  
    /// <summary>
    /// Tags 6 to 11 are all int varints with a zero default, and only non-zero values are written.
    /// For example, clear = 1 with score = 0 writes just the two bytes for clear: key 48 and value
    /// 1.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name = @"clear", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int clear
    {
      get { return _clear; }
      set { _clear = value; }
    }
  
    [ProtoMember(7, IsRequired = false, Name = @"score", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int score
    {
      get { return _score; }
      set { _score = value; }
    }
  
    [ProtoMember(8, IsRequired = false, Name = @"biger", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int biger
    {
      get { return _biger; }
      set { _biger = value; }
    }
  
    [ProtoMember(9, IsRequired = false, Name = @"contidui", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int contidui
    {
      get { return _contidui; }
      set { _contidui = value; }
    }
  
    [ProtoMember(10, IsRequired = false, Name = @"noHua", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int noHua
    {
      get { return _noHua; }
      set { _noHua = value; }
    }
  
    [ProtoMember(11, IsRequired = false, Name = @"sound", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int sound
    {
      get { return _sound; }
      set { _sound = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
