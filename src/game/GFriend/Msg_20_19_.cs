/*
 * Declares a protobuf-net message carrying an int type at tag 1 and a repeated list of embedded
 * MFriendObj messages at tag 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_19_")]
    [Serializable]
    public class Msg_20_19_ : IExtensible
    {
        public Msg_20_19_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so deserialization adds to this instance's list.
        /// Each element is written as its own length-prefixed entry under tag 2, in list order.
        /// </summary>
        private readonly List<MFriendObj> _friends = new List<MFriendObj>();
        [ProtoMember(2, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<MFriendObj> friends
        {
            get { return _friends; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
