/*
 * Wraps one repeated field, number 1, that holds MMonthCardObj entries. An empty list writes
 * nothing, so with no entries the message encodes only whatever unknown fields were kept from an
 * earlier read.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.GActivity
{
    [ProtoContract(Name = @"MActMonthCard")]
    [Serializable]
    public class MActMonthCard : IExtensible
    {
        public MActMonthCard() { }

        private readonly List<MMonthCardObj> _months = new List<MMonthCardObj>();
        [ProtoMember(1, Name = @"months", DataFormat = DataFormat.Default)]
        public List<MMonthCardObj> months
        {
            get { return _months; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
