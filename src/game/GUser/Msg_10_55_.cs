/*
 * Protobuf-net contract carrying a list of MCJObj messages as repeated field 1.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_55_")]
    [Serializable]
    public class Msg_10_55_ : IExtensible
    {
        public Msg_10_55_() { }

        /// <summary>
        /// Each element is written as its own length-delimited record under tag 0A; an empty list
        /// writes nothing, and deserialization adds to the list already present.
        /// </summary>
        private readonly List<MCJObj> _cJList = new List<MCJObj>();
        [ProtoMember(1, Name = @"cJList", DataFormat = DataFormat.Default)]
        public List<MCJObj> cJList
        {
            get { return _cJList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
