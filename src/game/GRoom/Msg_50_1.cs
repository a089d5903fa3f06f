/*
 * Declares a protobuf-net message of five optional varint fields tagged 1 to 5: two longs (uid,
 * yaoUid) and three ints (loginRand, type, gameType). Each value of zero is left unwritten.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_1")]
    [Serializable]
    public class Msg_50_1 : IExtensible
    {
        public Msg_50_1() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// loginRand is a 32-bit int that TwosComplement sign-extends before encoding. A negative
        /// value always costs ten bytes, while 127 fits in the single byte 0x7F.
        /// </summary>
        private int _loginRand;
        [ProtoMember(2, IsRequired = false, Name = @"loginRand", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int loginRand
        {
            get { return _loginRand; }
            set { _loginRand = value; }
        }
        private int _type;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private long _yaoUid;
        [ProtoMember(4, IsRequired = false, Name = @"yaoUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long yaoUid
        {
            get { return _yaoUid; }
            set { _yaoUid = value; }
        }
        private int _gameType;
        [ProtoMember(5, IsRequired = false, Name = @"gameType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        /// <summary>
        /// Keeps any fields received under undeclared tags, so relaying this message after decoding
        /// preserves them. Storage is allocated only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
