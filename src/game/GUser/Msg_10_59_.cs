/*
 * Protobuf-net contract holding three optional ints, cj1 to cj3, at fields 1 to 3; any of them
 * left at zero is skipped, so the message size depends only on the nonzero ones.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_59_")]
    [Serializable]
    public class Msg_10_59_ : IExtensible
    {
        public Msg_10_59_() { }

        private int _cj1;
        [ProtoMember(1, IsRequired = false, Name = @"cj1", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cj1
        {
            get { return _cj1; }
            set { _cj1 = value; }
        }
        private int _cj2;
        [ProtoMember(2, IsRequired = false, Name = @"cj2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cj2
        {
            get { return _cj2; }
            set { _cj2 = value; }
        }
        /// <summary>
        /// Tag byte for cj3 is 18; cj1 0, cj2 0 and cj3 2 serialize to 18 02 only, and a reader
        /// fills the missing two with zero.
        /// </summary>
        private int _cj3;
        [ProtoMember(3, IsRequired = false, Name = @"cj3", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cj3
        {
            get { return _cj3; }
            set { _cj3 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
