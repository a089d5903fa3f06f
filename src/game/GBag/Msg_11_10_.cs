/*
 * Wraps one repeated MGoodObj field, number 1. Items are added to the list returned by the
 * getter-only property, and an empty list writes no bytes for that field.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.GBag
{
    [ProtoContract(Name = @"Msg_11_10_")]
    [Serializable]
    public class Msg_11_10_ : IExtensible
    {
        public Msg_11_10_() { }

        private readonly List<MGoodObj> _goods = new List<MGoodObj>();
        [ProtoMember(1, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<MGoodObj> goods
        {
            get { return _goods; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
