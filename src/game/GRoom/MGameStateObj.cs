/*
 * Declares a protobuf-net message of a long uid at tag 1 and an int noHua at tag 2, both optional
 * varints.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"MGameStateObj")]
    [Serializable]
    public class MGameStateObj : IExtensible
    {
        public MGameStateObj() { }

        private long _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// A noHua of 0 matches its DefaultValue and is not serialized. The receiver therefore
        /// cannot tell it from a missing field, and both read as 0.
        /// </summary>
        private int _noHua;
        [ProtoMember(2, IsRequired = false, Name = @"noHua", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int noHua
        {
            get { return _noHua; }
            set { _noHua = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
