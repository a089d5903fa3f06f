/*
 * Carries one optional int, familyId, at tag 1 as a plain varint. A value of 0 equals the
 * DefaultValue and is not written, so an empty message and familyId 0 decode the same.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_1")]
    [Serializable]
    public class Msg_30_1 : IExtensible
    {
        public Msg_30_1() { }

        private int _familyId;
        [ProtoMember(1, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
