/*
 * Carries one string, qianming, at tag 1 as length-prefixed UTF-8. It matches the qianming field
 * of MFamilyZhanObj in type but not in tag, which is 4 there, so bytes of one cannot fill the
 * other.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_25")]
    [Serializable]
    public class Msg_30_25 : IExtensible
    {
        public Msg_30_25() { }

        private string _qianming = "";
        [ProtoMember(1, IsRequired = false, Name = @"qianming", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string qianming
        {
            get { return _qianming; }
            set { _qianming = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
