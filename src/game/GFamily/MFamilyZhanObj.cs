/*
 * Defines a protobuf-net message of four optional fields: ints at tags 1 and 3 and strings at tags
 * 2 and 4. A field equal to its DefaultValue (0 or an empty string) is not written. On decode, the
 * field initializer fills any missing field, so an absent string reads as empty rather than null.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyZhanObj")]
    [Serializable]
    public class MFamilyZhanObj : IExtensible
    {
        public MFamilyZhanObj() { }

        private int _familyId;
        [ProtoMember(1, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private string _familyName = "";
        [ProtoMember(2, IsRequired = false, Name = @"familyName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string familyName
        {
            get { return _familyName; }
            set { _familyName = value; }
        }
        private int _jifen;
        [ProtoMember(3, IsRequired = false, Name = @"jifen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jifen
        {
            get { return _jifen; }
            set { _jifen = value; }
        }
        private string _qianming = "";
        [ProtoMember(4, IsRequired = false, Name = @"qianming", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string qianming
        {
            get { return _qianming; }
            set { _qianming = value; }
        }
        /// <summary>
        /// Holds any tags this contract does not declare, created on demand by
        /// Extensible.GetExtensionObject when createIfMissing is true, so unknown data survives a
        /// decode and re-encode.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
