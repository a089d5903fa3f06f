/*
 * Defines a protobuf-net message made of three strings, two repeated lists, an optional nested
 * MGoodObj and one int. The serializer builds the object through the public constructor and fills
 * each property by its ProtoMember number. Repeated items are added to the lists that the
 * getter-only properties expose. Any field number this class does not declare is kept in the
 * extension object, so it is written back when the object is serialized again.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MActLottey")]
    [Serializable]
    public class MActLottey : IExtensible
    {
        public MActLottey() { }

        /// <summary>
        /// The initializer and the DefaultValue must both stay "". protobuf-net does not write a
        /// value equal to the declared default, and on read a missing field leaves the initializer
        /// in place. If the two differed, an omitted value would come back as something else.
        /// </summary>
        private string _zhuanpan = "";
        [ProtoMember(1, IsRequired = false, Name = @"zhuanpan", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string zhuanpan
        {
            get { return _zhuanpan; }
            set { _zhuanpan = value; }
        }
        private string _zhuanpanpoint = "";
        [ProtoMember(2, IsRequired = false, Name = @"zhuanpanpoint", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string zhuanpanpoint
        {
            get { return _zhuanpanpoint; }
            set { _zhuanpanpoint = value; }
        }
        private string _button = "";
        [ProtoMember(3, IsRequired = false, Name = @"button", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string button
        {
            get { return _button; }
            set { _button = value; }
        }
        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net adds decoded items to this
        /// same instance. Merging into an object that is already filled appends to the list rather
        /// than replacing it.
        /// </summary>
        private readonly List<MAwradJLObj> _jilus = new List<MAwradJLObj>();
        [ProtoMember(4, Name = @"jilus", DataFormat = DataFormat.Default)]
        public List<MAwradJLObj> jilus
        {
            get { return _jilus; }
        }

        private readonly List<MGoodObj> _goods = new List<MGoodObj>();
        [ProtoMember(5, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<MGoodObj> goods
        {
            get { return _goods; }
        }

        /// <summary>
        /// A null value is not written at all. When the field is absent on read, the property stays
        /// null, so callers must check before they dereference it.
        /// </summary>
        private MGoodObj _needGood = null;
        [ProtoMember(6, IsRequired = false, Name = @"needGood", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MGoodObj needGood
        {
            get { return _needGood; }
            set { _needGood = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint. Zero equals the default and is omitted, a value
        /// from 1 to 127 takes one byte, and any negative value takes ten bytes.
        /// </summary>
        private int _isFree;
        [ProtoMember(7, IsRequired = false, Name = @"isFree", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int isFree
        {
            get { return _isFree; }
            set { _isFree = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
