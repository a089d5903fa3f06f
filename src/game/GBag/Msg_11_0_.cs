/*
 * Defines a protobuf-net message with a repeated MGoodObj list (field 1), a string (2) and two
 * ints (3 and 4). The list has only a getter and is filled by adding items. The scalars are
 * omitted when they equal 0 or "". Decoding such a message gives an empty list rather than null,
 * and zeros for any ints not sent.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GBag
{
    [ProtoContract(Name = @"Msg_11_0_")]
    [Serializable]
    public class Msg_11_0_ : IExtensible
    {
        public Msg_11_0_() { }

        /// <summary>
        /// Readonly list: protobuf-net appends decoded items here, so reusing one instance across
        /// reads keeps the earlier entries.
        /// </summary>
        private readonly List<MGoodObj> _sysGoods = new List<MGoodObj>();
        [ProtoMember(1, Name = @"sysGoods", DataFormat = DataFormat.Default)]
        public List<MGoodObj> sysGoods
        {
            get { return _sysGoods; }
        }

        private string _goodKuangName = "";
        [ProtoMember(2, IsRequired = false, Name = @"goodKuangName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string goodKuangName
        {
            get { return _goodKuangName; }
            set { _goodKuangName = value; }
        }
        private int _type;
        [ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// version 0 is not written and reads as 0, so a sender cannot tell a receiver it sent a 0
        /// on purpose.
        /// </summary>
        private int _version;
        [ProtoMember(4, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
