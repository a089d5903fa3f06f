/*
 * Declares a protobuf-net record of four ints, id, len, isSendLogic and isClose, at tags 1 to 4.
 * Each is stored as a plain varint and omitted when it is 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MInfoButObj")]
    [Serializable]
    public class MInfoButObj : IExtensible
    {
        public MInfoButObj() { }

        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _len;
        [ProtoMember(2, IsRequired = false, Name = @"len", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int len
        {
            get { return _len; }
            set { _len = value; }
        }
        /// <summary>
        /// Typed int rather than bool, so any int value passes through. A value of 1 is written as
        /// one byte under key 0x18, and a reader that never receives the field sees 0.
        /// </summary>
        private int _isSendLogic;
        [ProtoMember(3, IsRequired = false, Name = @"isSendLogic", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isSendLogic
        {
            get { return _isSendLogic; }
            set { _isSendLogic = value; }
        }
        /// <summary>
        /// Same int encoding under tag 4, with key byte 0x20. After decoding, an explicit 0 cannot
        /// be told apart from an absent field.
        /// </summary>
        private int _isClose;
        [ProtoMember(4, IsRequired = false, Name = @"isClose", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isClose
        {
            get { return _isClose; }
            set { _isClose = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
