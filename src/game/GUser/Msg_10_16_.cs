/*
 * Protobuf-net contract pairing an int serverId at tag 1 with a repeated list of MLogicObj at tag
 * 2, plus an extension slot for undeclared tags.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_16_")]
    [Serializable]
    public class Msg_10_16_ : IExtensible
    {
        public Msg_10_16_() { }

        private int _serverId;
        [ProtoMember(1, IsRequired = false, Name = @"serverId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
        /// <summary>
        /// Getter-only over a readonly field, so callers add entries in place; decoding into an
        /// instance that already holds entries appends to them.
        /// </summary>
        private readonly List<MLogicObj> _logicList = new List<MLogicObj>();
        [ProtoMember(2, Name = @"logicList", DataFormat = DataFormat.Default)]
        public List<MLogicObj> logicList
        {
            get { return _logicList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
