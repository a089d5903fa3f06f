/*
 * Carries one string at tag 1 under the contract name gongao. Binary decoding matches fields by
 * tag number, so this name differing from Msg_30_12 does not change the bytes. An empty string is
 * not written.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_12_")]
    [Serializable]
    public class Msg_30_12_ : IExtensible
    {
        public Msg_30_12_() { }

        private string _gongao = "";
        [ProtoMember(1, IsRequired = false, Name = @"gongao", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string gongao
        {
            get { return _gongao; }
            set { _gongao = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
