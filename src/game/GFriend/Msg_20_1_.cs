/*
 * Wraps a single embedded MSeeOtherObj under tag 1, written length-prefixed. A null role is left
 * off the wire and comes back null on the receiving side, so callers must check it before use.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_1_")]
    [Serializable]
    public class Msg_20_1_ : IExtensible
    {
        public Msg_20_1_() { }

        private MSeeOtherObj _role;
        [ProtoMember(1, IsRequired = false, Name = @"role", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MSeeOtherObj role
        {
            get { return _role; }
            set { _role = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
