/*
 * Declares a protobuf-net message with a 64-bit phone value at tag 1 and an int type at tag 2.
 * Both use plain varints and are skipped when 0. A long such as 10,000,000,000 lies beyond the int
 * range and takes five varint bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_88")]
    [Serializable]
    public class Msg_10_88 : IExtensible
    {
        public Msg_10_88() { }

        private long _phone;
        [ProtoMember(1, IsRequired = false, Name = @"phone", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long phone
        {
            get { return _phone; }
            set { _phone = value; }
        }
        private int _type;
        [ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
