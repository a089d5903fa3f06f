/*
 * Carries one string, name, at tag 1, the same wire layout as Msg_30_19. A string left at its
 * empty initializer is not written, so without extension data the encoded message is zero bytes
 * long.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_2")]
    [Serializable]
    public class Msg_30_2 : IExtensible
    {
        public Msg_30_2() { }

        private string _name = "";
        [ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
