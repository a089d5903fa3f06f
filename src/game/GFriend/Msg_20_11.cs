/*
 * Message with a long uid at tag 1 and an int num at tag 2, both plain varints omitted when 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_11")]
    [Serializable]
    public class Msg_20_11 : IExtensible
    {
        public Msg_20_11() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// num has key byte 0x10, and fields are written in tag order, so uid 1 with num 2 encodes
        /// as 0x08 0x01 0x10 0x02.
        /// </summary>
        private int _num;
        [ProtoMember(2, IsRequired = false, Name = @"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
