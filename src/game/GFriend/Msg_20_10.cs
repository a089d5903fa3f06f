/*
 * Message with a long uid at tag 1, an int type at tag 2 and a string but at tag 3. Zeroes and the
 * empty string match their DefaultValue and are left off the wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_10")]
    [Serializable]
    public class Msg_20_10 : IExtensible
    {
        public Msg_20_10() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private int _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// but is a length-prefixed string at tag 3, where Msg_20_1 has the varint buttype. The
        /// wire types differ, so the two layouts are not interchangeable at that tag.
        /// </summary>
        private string _but = "";
        [ProtoMember(3, IsRequired = false, Name = @"but", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string but
        {
            get { return _but; }
            set { _but = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
