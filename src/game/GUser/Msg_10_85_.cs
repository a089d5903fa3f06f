/*
 * Declares a protobuf-net message with the same tag-1 version number as Msg_10_85, plus several
 * other fields: a repeated list of MQianShouTopObj entries, the ints myJiFen and myZan, and two
 * optional nested objects, MFriendObj and MRoleQianShouObj. Zero ints and null nested objects are
 * left off the wire, so a reader gets 0 or null for them. Unknown tags are kept in the extension
 * slot.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_85_")]
    [Serializable]
    public class Msg_10_85_ : IExtensible
    {
        public Msg_10_85_() { }

        private long _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long version
        {
            get { return _version; }
            set { _version = value; }
        }
        /// <summary>
        /// The list is created once and has no setter. Deserialization adds each incoming tag-2
        /// element to this same instance, so an empty list, not null, means no entries arrived.
        /// </summary>
        private readonly List<MQianShouTopObj> _tops = new List<MQianShouTopObj>();
        [ProtoMember(2, Name = @"tops", DataFormat = DataFormat.Default)]
        public List<MQianShouTopObj> tops
        {
            get { return _tops; }
        }
        private int _myJiFen;
        [ProtoMember(3, IsRequired = false, Name = @"myJiFen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myJiFen
        {
            get { return _myJiFen; }
            set { _myJiFen = value; }
        }
        private int _myZan;
        [ProtoMember(4, IsRequired = false, Name = @"myZan", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int myZan
        {
            get { return _myZan; }
            set { _myZan = value; }
        }
        /// <summary>
        /// Null by default. When it is set, it is written under tag 5 as a length-prefixed nested
        /// message.
        /// </summary>
        private MFriendObj _other;
        [ProtoMember(5, IsRequired = false, Name = @"other", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFriendObj other
        {
            get { return _other; }
            set { _other = value; }
        }
        private MRoleQianShouObj _qianshou;
        [ProtoMember(6, IsRequired = false, Name = @"qianshou", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MRoleQianShouObj qianshou
        {
            get { return _qianshou; }
            set { _qianshou = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
