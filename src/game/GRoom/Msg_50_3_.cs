/*
 * Protobuf-net contract holding one repeated field of MPlayObj entries at tag 1, with an extension
 * slot for undeclared tags.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_3_")]
    [Serializable]
    public class Msg_50_3_ : IExtensible
    {
        public Msg_50_3_() { }

        /// <summary>
        /// Readonly and never replaced; each entry is written as its own length-prefixed record
        /// under key 0x0A, and an empty list writes nothing.
        /// </summary>
        private readonly List<MPlayObj> _role = new List<MPlayObj>();
        [ProtoMember(1, Name = @"role", DataFormat = DataFormat.Default)]
        public List<MPlayObj> role
        {
            get { return _role; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
