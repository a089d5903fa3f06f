/*
 * Message combining two embedded messages, MFamily at tag 1 and MFamilyTopObj at tag 2, with a
 * repeated long list at tag 3 and an int fuLiLenTime at tag 4. The embedded messages stay null
 * when absent, and the int is dropped when 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"Msg_30_3_")]
    [Serializable]
    public class Msg_30_3_ : IExtensible
    {
        public Msg_30_3_() { }

        private MFamily _family;
        [ProtoMember(1, IsRequired = false, Name = @"family", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamily family
        {
            get { return _family; }
            set { _family = value; }
        }
        private MFamilyTopObj _top;
        [ProtoMember(2, IsRequired = false, Name = @"top", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MFamilyTopObj top
        {
            get { return _top; }
            set { _top = value; }
        }
        /// <summary>
        /// onlines has the same tag and unpacked encoding as in Msg_30_22_. It has no setter, so
        /// callers fill it with Add, and decoding into a reused instance appends to the existing
        /// entries.
        /// </summary>
        private readonly List<long> _onlines = new List<long>();
        [ProtoMember(3, Name = @"onlines", DataFormat = DataFormat.TwosComplement)]
        public List<long> onlines
        {
            get { return _onlines; }
        }
        private int _fuLiLenTime;
        [ProtoMember(4, IsRequired = false, Name = @"fuLiLenTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int fuLiLenTime
        {
            get { return _fuLiLenTime; }
            set { _fuLiLenTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
