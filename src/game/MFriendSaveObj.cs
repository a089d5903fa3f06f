/*
 * Declares a protobuf-net record pairing a 64-bit uid at tag 1 with a beizhu string at tag 2. A
 * uid of 0 and an empty beizhu are treated as defaults and left out, so an all-default object with
 * no extension data encodes to zero bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MFriendSaveObj")]
    [Serializable]
    public class MFriendSaveObj : IExtensible
    {
        public MFriendSaveObj() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _beizhu = "";
        [ProtoMember(2, IsRequired = false, Name = @"beizhu", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string beizhu
        {
            get { return _beizhu; }
            set { _beizhu = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
