/*
 * Declares a protobuf-net message of a long uid at tag 1, a repeated int list cards at tag 2 and
 * an int lenTime at tag 3.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"MChuPaiObj")]
    [Serializable]
    public class MChuPaiObj : IExtensible
    {
        public MChuPaiObj() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// Elements keep their list order when written and when read back. The list is unpacked, so
        /// each card costs tag byte 0x10 plus its varint; a card of 5 is written as 0x10 0x05.
        /// Deserializing into an instance that already has cards appends to them.
        /// </summary>
        private readonly List<int> _cards = new List<int>();
        [ProtoMember(2, Name = @"cards", DataFormat = DataFormat.TwosComplement)]
        public List<int> cards
        {
            get { return _cards; }
        }
        private int _lenTime;
        [ProtoMember(3, IsRequired = false, Name = @"lenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int lenTime
        {
            get { return _lenTime; }
            set { _lenTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
