/*
 * Carries five optional numeric values as a protobuf-net message: one long (zhuangUid) and four
 * ints, on tags 1 to 5. Msg_60_20_ embeds an instance as its field 5, so changing a tag or type
 * here also changes that message's wire form. Each property defaults to zero, and a zero value is
 * not written, so a reader cannot tell a zero from an absent field.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace game.AlteRix
{
  [Serializable, ProtoContract(Name = @"MNextGameInfo")]
  public class MNextGameInfo : IExtensible
  {
    public MNextGameInfo() {}
    
    private long _zhuangUid;
    private int _site1Zhu;
    private int _site2Zhu;
    private int _curZhu;
    private int _qiyueGold;
    [ProtoMember(1, IsRequired = false, Name = @"zhuangUid", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long zhuangUid
    {
      get { return _zhuangUid; }
      set { _zhuangUid = value; }
    }
  
    [ProtoMember(2, IsRequired = false, Name = @"site1Zhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int site1Zhu
    {
      get { return _site1Zhu; }
      set { _site1Zhu = value; }
    }
  
    [ProtoMember(3, IsRequired = false, Name = @"site2Zhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int site2Zhu
    {
      get { return _site2Zhu; }
      set { _site2Zhu = value; }
    }
  
    [ProtoMember(4, IsRequired = false, Name = @"curZhu", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int curZhu
    {
      get { return _curZhu; }
      set { _curZhu = value; }
    }
  
    [ProtoMember(5, IsRequired = false, Name = @"qiyueGold", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int qiyueGold
    {
      get { return _qiyueGold; }
      set { _qiyueGold = value; }
    }
    /// <summary>
    /// Holds any fields with unknown tags found while reading, so they are written back out again;
    /// it is created on demand through GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
