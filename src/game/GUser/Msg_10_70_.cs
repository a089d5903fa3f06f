/*
 * Protobuf-net contract carrying two optional strings, qi and tell, at fields 1 and 2, a repeated
 * list of MXiaoHuaObj messages, xiaoHuas, at field 3, and a repeated int list, zhanList, at field
 * 4. Empty strings and empty lists contribute no bytes.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_70_")]
    [Serializable]
    public class Msg_10_70_ : IExtensible
    {
        public Msg_10_70_() { }

        private string _qi = "";
        [ProtoMember(1, IsRequired = false, Name = @"qi", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string qi
        {
            get { return _qi; }
            set { _qi = value; }
        }
        private string _tell = "";
        [ProtoMember(2, IsRequired = false, Name = @"tell", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tell
        {
            get { return _tell; }
            set { _tell = value; }
        }
        /// <summary>
        /// Each MXiaoHuaObj goes out as its own tag-1A record; the list has no setter, so decoding
        /// adds to it.
        /// </summary>
        private readonly List<MXiaoHuaObj> _xiaoHuas = new List<MXiaoHuaObj>();
        [ProtoMember(3, Name = @"xiaoHuas", DataFormat = DataFormat.Default)]
        public List<MXiaoHuaObj> xiaoHuas
        {
            get { return _xiaoHuas; }
        }
        /// <summary>
        /// Unpacked, so every int carries tag 20: [4, 5] becomes 20 04 20 05.
        /// </summary>
        private readonly List<int> _zhanList = new List<int>();
        [ProtoMember(4, Name = @"zhanList", DataFormat = DataFormat.TwosComplement)]
        public List<int> zhanList
        {
            get { return _zhanList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
