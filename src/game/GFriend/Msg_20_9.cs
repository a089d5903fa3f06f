/*
 * Declares a protobuf-net message of an int roomId at tag 1 and a repeated list of long uids at
 * tag 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_9")]
    [Serializable]
    public class Msg_20_9 : IExtensible
    {
        public Msg_20_9() { }

        private int _roomId;
        [ProtoMember(1, IsRequired = false, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        /// <summary>
        /// The list is not packed, so three ids are written as three separate entries, each with
        /// tag byte 0x10. An empty list writes nothing and looks the same as an absent field.
        /// </summary>
        private readonly List<long> _uids = new List<long>();
        [ProtoMember(2, Name = @"uids", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids
        {
            get { return _uids; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
