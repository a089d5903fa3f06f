/*
 * Protobuf-net contract with an optional int, type, at field 1 and a repeated list of MFriendObj
 * messages, onlines, at field 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_56_")]
    [Serializable]
    public class Msg_10_56_ : IExtensible
    {
        public Msg_10_56_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Unlike the int onlines in Msg_10_52_, this holds nested messages, one tag-12 record
        /// each; with no setter, decoded elements are appended here.
        /// </summary>
        private readonly List<MFriendObj> _onlines = new List<MFriendObj>();
        [ProtoMember(2, Name = @"onlines", DataFormat = DataFormat.Default)]
        public List<MFriendObj> onlines
        {
            get { return _onlines; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
