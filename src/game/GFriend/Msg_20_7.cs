/*
 * Declares a protobuf-net message with a long uid, a string tell and an int hongbao at tags 1 to
 * 3. Zero numbers and the empty string are omitted when serializing.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_7")]
    [Serializable]
    public class Msg_20_7 : IExtensible
    {
        public Msg_20_7() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Msg_20_7_ shares some field names with this class but not the tag numbers: tell is tag 2
        /// here and tag 5 there. Bytes written by one class do not decode correctly as the other.
        /// </summary>
        private string _tell = "";
        [ProtoMember(2, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        private int _hongbao;
        [ProtoMember(3, IsRequired = false, Name = @"hongbao", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hongbao
        {
            get { return _hongbao; }
            set { _hongbao = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
