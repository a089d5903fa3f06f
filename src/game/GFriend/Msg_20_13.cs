/*
 * Declares a protobuf-net message with four optional int fields at tags 1 to 4 and a repeated list
 * of long ids at tag 5. Zero ints are omitted, and the uids list is written element by element
 * after the scalars, in tag order.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_13")]
    [Serializable]
    public class Msg_20_13 : IExtensible
    {
        public Msg_20_13() { }

        private int _serverId;
        [ProtoMember(1, IsRequired = false, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        private int _roomId;
        [ProtoMember(2, IsRequired = false, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private int _gameType;
        [ProtoMember(3, IsRequired = false, Name = @"gameType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int gameType
        {
            get { return _gameType; }
            set { _gameType = value; }
        }
        private int _qiyueGold;
        [ProtoMember(4, IsRequired = false, Name = @"qiyueGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int qiyueGold
        {
            get { return _qiyueGold; }
            set { _qiyueGold = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills the existing list when
        /// deserializing instead of replacing it. Merging into an instance that already holds ids
        /// appends to them. No IsPacked is set, so each id carries its own tag byte 0x28, which is
        /// field 5 with the varint wire type.
        /// </summary>
        private readonly List<long> _uids = new List<long>();
        [ProtoMember(5, Name = @"uids", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids
        {
            get { return _uids; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
