/*
 * Defines a protobuf-net message with twenty scalar fields, numbered 1 to 20 with no gaps.
 * Thirteen of them are ints written as plain varints and seven are strings defaulting to "".
 * Because every field is optional and has a default, only values that differ from 0 or "" reach
 * the wire. A receiver therefore gets the defaults for anything not sent, and unknown numbers from
 * a newer peer land in the extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MActivityObj")]
    [Serializable]
    public class MActivityObj : IExtensible
    {
        public MActivityObj() { }

        /// <summary>
        /// An actId of 0 is not written, and a missing actId reads back as 0, so 0 cannot mark a
        /// real entry as distinct from an unset one.
        /// </summary>
        private int _actId;
        [ProtoMember(1, IsRequired = false, Name = @"actId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int actId
        {
            get { return _actId; }
            set { _actId = value; }
        }
        /// <summary>
        /// Each string here starts as "" and declares "" as its default. Keeping the two equal is
        /// what lets an omitted string read back unchanged.
        /// </summary>
        private string _title = "";
        [ProtoMember(2, IsRequired = false, Name = @"title", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private int _redPoint;
        [ProtoMember(3, IsRequired = false, Name = @"redPoint", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int redPoint
        {
            get { return _redPoint; }
            set { _redPoint = value; }
        }
        private int _openType;
        [ProtoMember(4, IsRequired = false, Name = @"openType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int openType
        {
            get { return _openType; }
            set { _openType = value; }
        }
        private int _openDay;
        [ProtoMember(5, IsRequired = false, Name = @"openDay", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int openDay
        {
            get { return _openDay; }
            set { _openDay = value; }
        }
        /// <summary>
        /// endTime is a 32-bit int with TwosComplement encoding. Values up to 127 take one byte,
        /// larger positives take up to five bytes, and negatives take ten bytes.
        /// </summary>
        private int _endTime;
        [ProtoMember(6, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private int _isOpen;
        [ProtoMember(7, IsRequired = false, Name = @"isOpen", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isOpen
        {
            get { return _isOpen; }
            set { _isOpen = value; }
        }
        private int _showType;
        [ProtoMember(8, IsRequired = false, Name = @"showType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int showType
        {
            get { return _showType; }
            set { _showType = value; }
        }
        /// <summary>
        /// data is a plain string with no structure imposed here; any parsing of its contents
        /// happens in code that reads this property.
        /// </summary>
        private string _data = "";
        [ProtoMember(9, IsRequired = false, Name = @"data", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string data
        {
            get { return _data; }
            set { _data = value; }
        }
        private string _desc = "";
        [ProtoMember(10, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private int _type;
        [ProtoMember(11, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// openTime is carried as a string (field 12), while endTime is an int (field 6). Code that
        /// compares them must convert one of them first.
        /// </summary>
        private string _openTime = "";
        [ProtoMember(12, IsRequired = false, Name = @"openTime", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string openTime
        {
            get { return _openTime; }
            set { _openTime = value; }
        }
        /// <summary>
        /// needVer (13) and ver (15) are independent ints. Nothing in this class checks one against
        /// the other.
        /// </summary>
        private int _needVer;
        [ProtoMember(13, IsRequired = false, Name = @"needVer", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needVer
        {
            get { return _needVer; }
            set { _needVer = value; }
        }
        private int _hasTop;
        [ProtoMember(14, IsRequired = false, Name = @"hasTop", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hasTop
        {
            get { return _hasTop; }
            set { _hasTop = value; }
        }
        private int _ver;
        [ProtoMember(15, IsRequired = false, Name = @"ver", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ver
        {
            get { return _ver; }
            set { _ver = value; }
        }
        private string _bg = "";
        [ProtoMember(16, IsRequired = false, Name = @"bg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string bg
        {
            get { return _bg; }
            set { _bg = value; }
        }
        private string _butstatus = "";
        [ProtoMember(17, IsRequired = false, Name = @"butstatus", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string butstatus
        {
            get { return _butstatus; }
            set { _butstatus = value; }
        }
        /// <summary>
        /// The property is named order and maps to wire name "order", field 18. Renaming the
        /// property keeps the wire format intact as long as the number stays the same.
        /// </summary>
        private int _order;
        [ProtoMember(18, IsRequired = false, Name = @"order", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int order
        {
            get { return _order; }
            set { _order = value; }
        }
        private int _level;
        [ProtoMember(19, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Field 20 is the last number used. New members must take an unused number, because
        /// reusing one would make old peers decode the value into the wrong property.
        /// </summary>
        private int _handlerid;
        [ProtoMember(20, IsRequired = false, Name = @"handlerid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int handlerid
        {
            get { return _handlerid; }
            set { _handlerid = value; }
        }
        /// <summary>
        /// Unknown fields are stored here and written back. Without it, a message from a peer with
        /// more fields would lose them when this object is re-serialized.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
