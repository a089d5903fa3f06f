/*
 * Protobuf-net contract holding one int, site, at tag 1, laid out the same as Msg_50_8_, so either
 * class can decode the other's bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_8")]
    [Serializable]
    public class Msg_50_8 : IExtensible
    {
        public Msg_50_8() { }

        private int _site;
        /// <summary>
        /// Absent on the wire whenever site is 0, the declared default.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"site", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int site
        {
            get { return _site; }
            set { _site = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
