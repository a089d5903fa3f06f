/*
 * Protobuf-net contract bundling an optional nested MRoleObj, lists of MFriendObj and MLogicObj,
 * and eight numeric fields at tags 4 to 11. Nested objects are written as length-prefixed
 * submessages and scalars as varints that are skipped when 0. The two lists go out as repeated
 * entries, which decoding adds into the existing readonly lists. Unknown tags land in the
 * extension slot and are written back on the next encode.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_2_")]
    [Serializable]
    public class Msg_10_2_ : IExtensible
    {
        public Msg_10_2_() { }

        private MRoleObj _role;
        /// <summary>
        /// Null by default and then not written; decoding a message without tag 1 leaves it null,
        /// so readers must check it before use.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"role", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MRoleObj role
        {
            get { return _role; }
            set { _role = value; }
        }
        /// <summary>
        /// Each friend is written as its own record under key 0x12, so three friends produce three
        /// keyed entries; an empty list writes nothing.
        /// </summary>
        private readonly List<MFriendObj> _friends = new List<MFriendObj>();
        [ProtoMember(2, Name = @"friends", DataFormat = DataFormat.Default)]
        public List<MFriendObj> friends
        {
            get { return _friends; }
        }
        private readonly List<MLogicObj> _logicList = new List<MLogicObj>();
        /// <summary>
        /// Shares the MLogicObj element type with the list in Msg_10_16_, but here it sits at tag
        /// 3, under key 0x1A.
        /// </summary>
        [ProtoMember(3, Name = @"logicList", DataFormat = DataFormat.Default)]
        public List<MLogicObj> logicList
        {
            get { return _logicList; }
        }
        private int _reconnId;
        [ProtoMember(4, IsRequired = false, Name = @"reconnId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int reconnId
        {
            get { return _reconnId; }
            set { _reconnId = value; }
        }
        private int _roleLevel;
        [ProtoMember(5, IsRequired = false, Name = @"roleLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roleLevel
        {
            get { return _roleLevel; }
            set { _roleLevel = value; }
        }
        private int _expNeed;
        /// <summary>
        /// expNeed and expJinDu are independent fields; nothing here relates them, so whatever pair
        /// is set is sent as is.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"expNeed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expNeed
        {
            get { return _expNeed; }
            set { _expNeed = value; }
        }
        private int _expJinDu;
        [ProtoMember(7, IsRequired = false, Name = @"expJinDu", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int expJinDu
        {
            get { return _expJinDu; }
            set { _expJinDu = value; }
        }
        private int _openIosVip;
        [ProtoMember(8, IsRequired = false, Name = @"openIosVip", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int openIosVip
        {
            get { return _openIosVip; }
            set { _openIosVip = value; }
        }
        private long _particleColor;
        /// <summary>
        /// Plain varint, not zigzag, so a negative value costs ten bytes.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"particleColor", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long particleColor
        {
            get { return _particleColor; }
            set { _particleColor = value; }
        }
        private int _curVersion;
        [ProtoMember(10, IsRequired = false, Name = @"curVersion", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curVersion
        {
            get { return _curVersion; }
            set { _curVersion = value; }
        }
        private int _showActivityIcon;
        /// <summary>
        /// Tags 10 and 11 still fit a one-byte key, 0x50 and 0x58; tags from 16 upward would need
        /// two.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"showActivityIcon", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int showActivityIcon
        {
            get { return _showActivityIcon; }
            set { _showActivityIcon = value; }
        }
        /// <summary>
        /// Stays null until the serializer asks for it with createIfMissing true, such as when an
        /// undeclared tag is read.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
