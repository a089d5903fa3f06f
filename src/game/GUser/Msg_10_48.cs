/*
 * Protobuf-net contract carrying one optional string, sign, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_48")]
    [Serializable]
    public class Msg_10_48 : IExtensible
    {
        public Msg_10_48() { }

        private string _sign = "";
        [ProtoMember(1, IsRequired = false, Name = @"sign", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        /// <summary>
        /// Holds fields whose numbers this class does not declare, so reading and rewriting a
        /// message keeps them; it is touched only by the explicit interface method below.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
