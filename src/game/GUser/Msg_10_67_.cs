/*
 * Protobuf-net contract carrying a list of MChangeRoleObj messages, roles, at repeated field 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_67_")]
    [Serializable]
    public class Msg_10_67_ : IExtensible
    {
        public Msg_10_67_() { }

        /// <summary>
        /// Created empty and never replaced; each element is its own tag-0A record, and
        /// deserialization appends to whatever the list already holds.
        /// </summary>
        private readonly List<MChangeRoleObj> _roles = new List<MChangeRoleObj>();
        [ProtoMember(1, Name = @"roles", DataFormat = DataFormat.Default)]
        public List<MChangeRoleObj> roles
        {
            get { return _roles; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
