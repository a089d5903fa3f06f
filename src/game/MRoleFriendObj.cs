/*
 * Declares a protobuf-net message holding a repeated list of MFriendSaveObj at tag 1. The list is
 * created once, has no setter and is filled in place when decoding, so it is empty rather than
 * null.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MRoleFriendObj")]
    [Serializable]
    public class MRoleFriendObj : IExtensible
    {
        public MRoleFriendObj() { }

        private readonly List<MFriendSaveObj> _friends = new List<MFriendSaveObj>();
        [ProtoMember(1, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<MFriendSaveObj> friends
        {
            get { return _friends; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
