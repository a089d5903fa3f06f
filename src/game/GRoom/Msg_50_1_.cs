/*
 * Protobuf-net contract of three ints, bAutoFind, bShowLaHei and roomReadyMaxTime, at tags 1, 2
 * and 3. An extension slot lets unknown tags survive a decode followed by a re-encode.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_1_")]
    [Serializable]
    public class Msg_50_1_ : IExtensible
    {
        public Msg_50_1_() { }

        private int _bAutoFind;
        /// <summary>
        /// Typed as int rather than bool, so any value is carried as sent; only 0 is left off the
        /// wire, being the declared default.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"bAutoFind", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bAutoFind
        {
            get { return _bAutoFind; }
            set { _bAutoFind = value; }
        }
        private int _bShowLaHei;
        [ProtoMember(2, IsRequired = false, Name = @"bShowLaHei", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int bShowLaHei
        {
            get { return _bShowLaHei; }
            set { _bShowLaHei = value; }
        }
        private int _roomReadyMaxTime;
        /// <summary>
        /// A value of 300 encodes as key 0x18 followed by 0xAC 0x02.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"roomReadyMaxTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int roomReadyMaxTime
        {
            get { return _roomReadyMaxTime; }
            set { _roomReadyMaxTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
