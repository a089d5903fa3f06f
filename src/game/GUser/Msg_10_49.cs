/*
 * Protobuf-net contract carrying one optional int, age, at field 1.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_49")]
    [Serializable]
    public class Msg_10_49 : IExtensible
    {
        public Msg_10_49() { }

        /// <summary>
        /// Zero is both the field's start value and its DefaultValue, so a zero is never sent and a
        /// receiver cannot tell zero from absent.
        /// </summary>
        private int _age;
        [ProtoMember(1, IsRequired = false, Name = @"age", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int age
        {
            get { return _age; }
            set { _age = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
