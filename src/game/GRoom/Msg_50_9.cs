/*
 * Protobuf-net contract with one int, qiyueGold, at tag 1; its wire layout matches Msg_50_9_ field
 * for field.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_9")]
    [Serializable]
    public class Msg_50_9 : IExtensible
    {
        public Msg_50_9() { }

        private int _qiyueGold;
        /// <summary>
        /// Zero is the default and is omitted, so a decoded 0 cannot be told apart from a missing
        /// field.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"qiyueGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int qiyueGold
        {
            get { return _qiyueGold; }
            set { _qiyueGold = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
