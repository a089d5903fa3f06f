/*
 * Protobuf-net contract pairing a 64-bit uid at field 1 with an optional nested MRoleJiLuObj,
 * jilu, at field 2.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_60_")]
    [Serializable]
    public class Msg_10_60_ : IExtensible
    {
        public Msg_10_60_() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Null by default and then not written; when present it goes out as one length-delimited
        /// record under tag 12, and an absent field leaves it null.
        /// </summary>
        private MRoleJiLuObj _jilu;
        [ProtoMember(2, IsRequired = false, Name = @"jilu", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MRoleJiLuObj jilu
        {
            get { return _jilu; }
            set { _jilu = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
