/*
 * Carries one int, zhanVersion, at tag 1 as a plain varint omitted when 0. A receiver cannot tell
 * a sent 0 from a missing field. Unknown tags are preserved through IExtensible.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_15")]
    [Serializable]
    public class Msg_30_15 : IExtensible
    {
        public Msg_30_15() { }

        private int _zhanVersion;
        [ProtoMember(1, IsRequired = false, Name = @"zhanVersion", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int zhanVersion
        {
            get { return _zhanVersion; }
            set { _zhanVersion = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
