/*
 * Protobuf-net contract carrying a repeated list of MFriendObj messages, friends, at field 1 and
 * one optional MRoleFriendObj, roleFriend, at field 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_57_")]
    [Serializable]
    public class Msg_10_57_ : IExtensible
    {
        public Msg_10_57_() { }

        private readonly List<MFriendObj> _friends = new List<MFriendObj>();
        [ProtoMember(1, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<MFriendObj> friends
        {
            get { return _friends; }
        }
        /// <summary>
        /// Defaults to null and is written only when set; a receiver that gets no field 2 leaves it
        /// null, so readers must check before use.
        /// </summary>
        private MRoleFriendObj _roleFriend;
        [ProtoMember(2, IsRequired = false, Name = @"roleFriend", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MRoleFriendObj roleFriend
        {
            get { return _roleFriend; }
            set { _roleFriend = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
