/*
 * Protobuf-net contract holding an int type, an int goodId and a tips string at tags 1 to 3, with
 * an extension slot for undeclared tags.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_15_")]
    [Serializable]
    public class Msg_10_15_ : IExtensible
    {
        public Msg_10_15_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _goodId;
        /// <summary>
        /// A goodId of 0 counts as unset and is never sent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"goodId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }
        /// <summary>
        /// Starts equal to its declared default, so an instance never given other text writes no
        /// tips field, and a decode with the field missing keeps that starting value.
        /// </summary>
        private string _tips = "";
        [ProtoMember(3, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
