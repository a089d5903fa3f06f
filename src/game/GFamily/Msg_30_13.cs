/*
 * Message holding an int type at tag 1 and an int familyId at tag 2, each a plain varint omitted
 * when 0. Unknown tags are kept in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_13")]
    [Serializable]
    public class Msg_30_13 : IExtensible
    {
        public Msg_30_13() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// familyId is tag 2 here but tag 1 in Msg_30_1 and Msg_30_3, so those layouts cannot stand
        /// in for this one on the wire.
        /// </summary>
        private int _familyId;
        [ProtoMember(2, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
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
