/*
 * Message with a string tell at tag 1 and an int hongbao at tag 2. An empty tell and a hongbao of
 * 0 both equal their DefaultValue and are not written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_7")]
    [Serializable]
    public class Msg_30_7 : IExtensible
    {
        public Msg_30_7() { }

        private string _tell = "";
        [ProtoMember(1, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// hongbao has key byte 0x10, so a value of 1 adds the two bytes 0x10 0x01 after the tell
        /// field.
        /// </summary>
        private int _hongbao;
        [ProtoMember(2, IsRequired = false, Name = @"hongbao", DataFormat = DataFormat.TwosComplement)]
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
