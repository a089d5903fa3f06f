/*
 * Declares a protobuf-net message that pairs a long uid at tag 1 with a string beizhu at tag 2.
 * Both fields are optional, and a zero uid or an empty beizhu is omitted.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_15")]
    [Serializable]
    public class Msg_20_15 : IExtensible
    {
        public Msg_20_15() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private string _beizhu = "";
        /// <summary>
        /// Strings use the length-delimited wire type: tag byte 0x12, then the UTF-8 byte length,
        /// then the bytes.
        /// </summary>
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
