/*
 * Protobuf-net message that pairs a repeated int cards field (tag 1) with six optional scalars on
 * tags 2 to 7: curZhu, the long curZhuangUid, site1Zhu, site2Zhu, eddDou and qiyueGold. It shares
 * site1Zhu, site2Zhu, curZhu and qiyueGold with MNextGameInfo, but under different tag numbers.
 * Code that copies between the two must match fields by name, not by tag.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"Msg_60_1_")]
  public class Msg_60_1_ : IExtensible
  {
    public Msg_60_1_() {}
    
    private int _curZhu;
    private long _curZhuangUid;
    private int _site1Zhu;
    private int _site2Zhu;
    private int _eddDou;
    private int _qiyueGold;
    /// <summary>
    /// The cards list has no DefaultValue, but an empty list is simply not written, just as each
    /// scalar equal to zero is skipped.
    /// </summary>
    private readonly List<int> _cards = new List<int>();
    [ProtoMember(1, Name=@"cards", DataFormat = DataFormat.TwosComplement)]
    public List<int> cards
    {
      get { return _cards; }
    }
  
    [ProtoMember(2, IsRequired = false, Name=@"curZhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int curZhu
    {
      get { return _curZhu; }
      set { _curZhu = value; }
    }
  
    /// <summary>
    /// This field is a long rather than an int, so ids beyond int range still round-trip; for
    /// example, 5000000000 encodes as a five-byte varint.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"curZhuangUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long curZhuangUid
    {
      get { return _curZhuangUid; }
      set { _curZhuangUid = value; }
    }
  
    [ProtoMember(4, IsRequired = false, Name=@"site1Zhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int site1Zhu
    {
      get { return _site1Zhu; }
      set { _site1Zhu = value; }
    }
  
    [ProtoMember(5, IsRequired = false, Name=@"site2Zhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int site2Zhu
    {
      get { return _site2Zhu; }
      set { _site2Zhu = value; }
    }
  
    [ProtoMember(6, IsRequired = false, Name=@"eddDou", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int eddDou
    {
      get { return _eddDou; }
      set { _eddDou = value; }
    }
  
    [ProtoMember(7, IsRequired = false, Name=@"qiyueGold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int qiyueGold
    {
      get { return _qiyueGold; }
      set { _qiyueGold = value; }
    }
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
