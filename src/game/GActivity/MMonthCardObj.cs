/*
 * Defines a protobuf-net message of nine fields, numbered 1 to 9: eight ints and one string, icon.
 * Every field is optional with default 0 or "", so only non-default values are written. Nothing in
 * the class ties the fields together; for example, curDay is not limited to the range up to
 * maxDay.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MMonthCardObj")]
    [Serializable]
    public class MMonthCardObj : IExtensible
    {
        public MMonthCardObj() { }

        /// <summary>
        /// id 0 is omitted on write, and a missing id reads as 0.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// icon defaults to "" in both the initializer and DefaultValue, so an omitted icon reads
        /// back as "".
        /// </summary>
        private string _icon = "";
        [ProtoMember(2, IsRequired = false, Name = @"icon", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _firstGet;
        [ProtoMember(3, IsRequired = false, Name = @"firstGet", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int firstGet
        {
            get { return _firstGet; }
            set { _firstGet = value; }
        }
        private int _onedayGet;
        [ProtoMember(4, IsRequired = false, Name = @"onedayGet", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int onedayGet
        {
            get { return _onedayGet; }
            set { _onedayGet = value; }
        }
        /// <summary>
        /// maxDay and curDay are separate ints with no check between them; curDay may be set above
        /// maxDay or below zero, and a negative value costs ten bytes on the wire.
        /// </summary>
        private int _maxDay;
        [ProtoMember(5, IsRequired = false, Name = @"maxDay", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int maxDay
        {
            get { return _maxDay; }
            set { _maxDay = value; }
        }
        private int _curDay;
        [ProtoMember(6, IsRequired = false, Name = @"curDay", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curDay
        {
            get { return _curDay; }
            set { _curDay = value; }
        }
        private int _butStatus;
        [ProtoMember(7, IsRequired = false, Name = @"butStatus", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int butStatus
        {
            get { return _butStatus; }
            set { _butStatus = value; }
        }
        /// <summary>
        /// curGold is a 32-bit int, so any arithmetic on it in calling code overflows past
        /// 2147483647.
        /// </summary>
        private int _curGold;
        [ProtoMember(8, IsRequired = false, Name = @"curGold", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int curGold
        {
            get { return _curGold; }
            set { _curGold = value; }
        }
        /// <summary>
        /// goodId is the last field, number 9. A new member must use an unused number so older
        /// peers do not misread it.
        /// </summary>
        private int _goodId;
        [ProtoMember(9, IsRequired = false, Name = @"goodId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
