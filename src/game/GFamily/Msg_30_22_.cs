/*
 * Carries a repeated long, onlines, at tag 1, written unpacked with one key per element, so ids 5
 * and 7 encode as 08 05 08 07.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_22_")]
    [Serializable]
    public class Msg_30_22_ : IExtensible
    {
        public Msg_30_22_() { }

        /// <summary>
        /// The list is read-only and created up front; decoding adds to it rather than replacing
        /// it.
        /// </summary>
        private readonly List<long> _onlines = new List<long>();
        [ProtoMember(1, Name = @"onlines", DataFormat = DataFormat.TwosComplement)]
        public List<long> onlines
        {
            get { return _onlines; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
