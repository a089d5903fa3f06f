/*
 * Protobuf-net contract bundling an optional nested MRoomObj, two int lists, a long curBigUid, and
 * lists of MChuPaiObj and MGameStateObj. The list properties are getter-only over readonly fields,
 * so callers fill them in place and the serializer adds decoded items into those same lists.
 * Unknown tags are kept in the extension slot.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GRoom
{
    [ProtoContract(Name = @"Msg_50_15_")]
    [Serializable]
    public class Msg_50_15_ : IExtensible
    {
        public Msg_50_15_() { }

        private MRoomObj _room;
        /// <summary>
        /// Left null, the room field is not written; when set, it is sent as a length-prefixed
        /// nested message under key 0x0A.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"room", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public MRoomObj room
        {
            get { return _room; }
            set { _room = value; }
        }
        /// <summary>
        /// Repeated and not packed, so each int goes out with its own key: the list [5, 300]
        /// encodes as 0x10 0x05 0x10 0xAC 0x02, and an empty list writes nothing.
        /// </summary>
        private readonly List<int> _mycards = new List<int>();
        [ProtoMember(2, Name = @"mycards", DataFormat = DataFormat.TwosComplement)]
        public List<int> mycards
        {
            get { return _mycards; }
        }
        private readonly List<int> _fens = new List<int>();
        [ProtoMember(3, Name = @"fens", DataFormat = DataFormat.TwosComplement)]
        public List<int> fens
        {
            get { return _fens; }
        }
        private long _curBigUid;
        [ProtoMember(4, IsRequired = false, Name = @"curBigUid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long curBigUid
        {
            get { return _curBigUid; }
            set { _curBigUid = value; }
        }
        private readonly List<MChuPaiObj> _chus = new List<MChuPaiObj>();
        [ProtoMember(5, Name = @"chus", DataFormat = DataFormat.Default)]
        public List<MChuPaiObj> chus
        {
            get { return _chus; }
        }
        private readonly List<MGameStateObj> _status = new List<MGameStateObj>();
        [ProtoMember(6, Name = @"status", DataFormat = DataFormat.Default)]
        public List<MGameStateObj> status
        {
            get { return _status; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
