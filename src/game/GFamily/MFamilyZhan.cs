/*
 * Maps the MFamilyZhan protobuf message for protobuf-net: four optional 32-bit integers, one
 * optional string and two repeated lists of MFamilyZhanObj, at fields 1 to 7.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFamily
{
    [ProtoContract(Name = @"MFamilyZhan")]
    [Serializable]
    public class MFamilyZhan : IExtensible
    {
        public MFamilyZhan() { }

        /// <summary>
        /// A version of 0 is not written and reads back as 0, the same as a message without field
        /// 1.
        /// </summary>
        private int _version;
        [ProtoMember(1, IsRequired = false, Name = @"version", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int version
        {
            get { return _version; }
            set { _version = value; }
        }
        private int _baoMingDou;
        [ProtoMember(2, IsRequired = false, Name = @"baoMingDou", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int baoMingDou
        {
            get { return _baoMingDou; }
            set { _baoMingDou = value; }
        }
        private int _jiangjin;
        [ProtoMember(3, IsRequired = false, Name = @"jiangjin", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jiangjin
        {
            get { return _jiangjin; }
            set { _jiangjin = value; }
        }
        private int _jiangjin2;
        [ProtoMember(4, IsRequired = false, Name = @"jiangjin2", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int jiangjin2
        {
            get { return _jiangjin2; }
            set { _jiangjin2 = value; }
        }
        private string _tips = "";
        [ProtoMember(5, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        /// <summary>
        /// Fields 6 and 7 are two separate lists of the same entry type. An entry lands in one or
        /// the other only by its field number.
        /// </summary>
        private readonly List<MFamilyZhanObj> _todays = new List<MFamilyZhanObj>();
        [ProtoMember(6, Name = @"todays", DataFormat = DataFormat.Default)]
        public List<MFamilyZhanObj> todays
        {
            get { return _todays; }
        }
        /// <summary>
        /// Field 7 has no setter, like todays, so it is filled in place and is empty rather than
        /// null when absent.
        /// </summary>
        private readonly List<MFamilyZhanObj> _tomrrows = new List<MFamilyZhanObj>();
        [ProtoMember(7, Name = @"tomrrows", DataFormat = DataFormat.Default)]
        public List<MFamilyZhanObj> tomrrows
        {
            get { return _tomrrows; }
        }
        /// <summary>
        /// Unknown fields read from the wire are kept here and written back on the next
        /// serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
