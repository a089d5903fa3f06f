/*
 * Protobuf-net contract carrying a repeated int field, onlines, at field 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_52_")]
    [Serializable]
    public class Msg_10_52_ : IExtensible
    {
        public Msg_10_52_() { }

        /// <summary>
        /// Read-only and not packed: elements 1 and 2 encode as 08 01 08 02, and deserializing
        /// appends into this existing list.
        /// </summary>
        private readonly List<int> _onlines = new List<int>();
        [ProtoMember(1, Name = @"onlines", DataFormat = DataFormat.TwosComplement)]
        public List<int> onlines
        {
            get { return _onlines; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
