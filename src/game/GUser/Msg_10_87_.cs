/*
 * Declares a protobuf-net message whose only field is a repeated list of MPiFuObj at tag 1. Each
 * element is encoded as its own length-prefixed nested message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_87_")]
    [Serializable]
    public class Msg_10_87_ : IExtensible
    {
        public Msg_10_87_() { }

        /// <summary>
        /// Getter-only, so decoding appends elements to this instance, and the list is empty rather
        /// than null when none arrive.
        /// </summary>
        private readonly List<MPiFuObj> _pifuList = new List<MPiFuObj>();
        [ProtoMember(1, Name = @"pifuList", DataFormat = DataFormat.Default)]
        public List<MPiFuObj> pifuList
        {
            get { return _pifuList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
