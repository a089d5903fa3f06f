/*
 * Protobuf-net contract carrying an optional int, has, at field 1 and a repeated int list, list,
 * at field 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_7_")]
    [Serializable]
    public class Msg_10_7_ : IExtensible
    {
        public Msg_10_7_() { }

        private int _has;
        [ProtoMember(1, IsRequired = false, Name = @"has", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int has
        {
            get { return _has; }
            set { _has = value; }
        }
        /// <summary>
        /// Unpacked with tag 10 per element: has 0 and list [3, 1] serialize to 10 03 10 01; no
        /// setter exists, so decoded items are appended.
        /// </summary>
        private readonly List<int> _list = new List<int>();
        [ProtoMember(2, Name = @"list", DataFormat = DataFormat.TwosComplement)]
        public List<int> list
        {
            get { return _list; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
