/*
 * Declares a protobuf-net message whose only field is a repeated list of MFriendObj at tag 1. The
 * list exists from construction and decoding appends to it, so it is empty, not null, when no
 * entries arrive.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_9_")]
    [Serializable]
    public class Msg_10_9_ : IExtensible
    {
        public Msg_10_9_() { }

        private readonly List<MFriendObj> _friends = new List<MFriendObj>();
        [ProtoMember(1, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<MFriendObj> friends
        {
            get { return _friends; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
