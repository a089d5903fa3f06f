/*
 * Message with an int type at tag 1 and a long uid at tag 2, both plain varints left out when
 * zero. Unknown tags are kept through the IExtensible extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_11")]
    [Serializable]
    public class Msg_30_11 : IExtensible
    {
        public Msg_30_11() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// uid is 64-bit, and a uid of 300 is written as key 0x10 followed by the varint bytes 0xAC
        /// 0x02.
        /// </summary>
        private long _uid;
        [ProtoMember(2, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
