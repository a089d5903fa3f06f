/*
 * Declares a protobuf-net message with a long uid at tag 1 and an int id at tag 2. Both are
 * optional varints and are omitted when zero.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_20")]
    [Serializable]
    public class Msg_20_20 : IExtensible
    {
        public Msg_20_20() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// TwosComplement sign-extends an int to 64 bits before varint encoding, so any negative id
        /// costs ten bytes. Small positive ids cost one or two bytes.
        /// </summary>
        private int _id;
        [ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
