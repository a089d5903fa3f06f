/*
 * Maps the MBagObj protobuf message for protobuf-net: a repeated list of MGoodObj entries, two
 * optional 32-bit integers and a repeated list of strings, bound to field numbers 1 to 4.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GBag
{
    [ProtoContract(Name = @"MBagObj")]
    [Serializable]
    public class MBagObj : IExtensible
    {
        public MBagObj() { }

        /// <summary>
        /// The list is getter-only and readonly, so protobuf-net appends decoded entries to this
        /// one instance. A new object has an empty list, never null.
        /// </summary>
        private readonly List<MGoodObj> _goods = new List<MGoodObj>();
        [ProtoMember(1, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<MGoodObj> goods
        {
            get { return _goods; }
        }
        private int _useGoodId;
        [ProtoMember(2, IsRequired = false, Name = @"useGoodId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int useGoodId
        {
            get { return _useGoodId; }
            set { _useGoodId = value; }
        }
        private int _isSuo;
        [ProtoMember(3, IsRequired = false, Name = @"isSuo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isSuo
        {
            get { return _isSuo; }
            set { _isSuo = value; }
        }
        /// <summary>
        /// Each string is written as its own field 4 entry in list order, and read back in that
        /// order.
        /// </summary>
        private readonly List<string> _buttons = new List<string>();
        [ProtoMember(4, Name = @"buttons", DataFormat = DataFormat.Default)]
        public List<string> buttons
        {
            get { return _buttons; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
