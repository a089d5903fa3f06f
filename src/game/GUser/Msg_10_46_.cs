/*
 * Protobuf-net contract with one optional string, url, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_46_")]
    [Serializable]
    public class Msg_10_46_ : IExtensible
    {
        public Msg_10_46_() { }

        /// <summary>
        /// Starts empty, which matches DefaultValue, so an untouched instance serializes to zero
        /// bytes; "ab" would go out as 0A 02 61 62.
        /// </summary>
        private string _url = "";
        [ProtoMember(1, IsRequired = false, Name = @"url", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
