/*
 * Message of eight optional fields: four ints (type, familyId, level, createNeedGold), a long
 * builderUid, two strings and an embedded MFamilyTopObj at tag 8. Numbers are plain varints and
 * strings are UTF-8. Each field is skipped when equal to its DefaultValue, so only non-default
 * values reach the wire, and the reader falls back to the field initializers for the rest.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_1_")]
    [Serializable]
    public class Msg_30_1_ : IExtensible
    {
        public Msg_30_1_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// familyId sits at tag 2 here, after type at tag 1, unlike Msg_30_1 where it is tag 1. The
        /// tags, not the order of declaration, decide the wire layout.
        /// </summary>
        private int _familyId;
        [ProtoMember(2, IsRequired = false, Name = @"familyId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int familyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }
        private string _familyName = "";
        [ProtoMember(3, IsRequired = false, Name = @"familyName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string familyName
        {
            get { return _familyName; }
            set { _familyName = value; }
        }
        private int _level;
        [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// builderUid is a long at tag 5 with key byte 0x28. A value too large for an int still
        /// encodes as a single varint of up to ten bytes.
        /// </summary>
        private long _builderUid;
        [ProtoMember(5, IsRequired = false, Name = @"builderUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long builderUid
        {
            get { return _builderUid; }
            set { _builderUid = value; }
        }
        private string _builderName = "";
        [ProtoMember(6, IsRequired = false, Name = @"builderName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string builderName
        {
            get { return _builderName; }
            set { _builderName = value; }
        }
        private int _createNeedGold;
        [ProtoMember(7, IsRequired = false, Name = @"createNeedGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int createNeedGold
        {
            get { return _createNeedGold; }
            set { _createNeedGold = value; }
        }
        /// <summary>
        /// top defaults to null and is written only when assigned, as a length-prefixed nested
        /// message under key byte 0x42.
        /// </summary>
        private MFamilyTopObj _top;
        [ProtoMember(8, IsRequired = false, Name = @"top", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamilyTopObj top
        {
            get { return _top; }
            set { _top = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
