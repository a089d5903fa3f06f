/*
 * Maps the MFamilyTopObj protobuf message for protobuf-net: one optional nested MTopObj at field 1
 * and a repeated list of MTopObj at field 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyTopObj")]
    [Serializable]
    public class MFamilyTopObj : IExtensible
    {
        public MFamilyTopObj() { }

        /// <summary>
        /// Defaults to null, so when field 1 is absent myTop is null and must be checked before
        /// use.
        /// </summary>
        private MTopObj _myTop;
        [ProtoMember(1, IsRequired = false, Name = @"myTop", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MTopObj myTop
        {
            get { return _myTop; }
            set { _myTop = value; }
        }
        private readonly List<MTopObj> _tops = new List<MTopObj>();
        [ProtoMember(2, Name = @"tops", DataFormat = DataFormat.Default)]
        public List<MTopObj> tops
        {
            get { return _tops; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
