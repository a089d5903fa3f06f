/*
 * Declares a protobuf-net message with an int type, two strings (desc and titleImg) and a repeated
 * list of MTopObj at tag 4. The strings start empty and, like a zero type, are left off the wire
 * while they hold their defaults; a reader that receives none of them keeps "" and 0.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GUser
{
    [ProtoContract(Name = @"Msg_10_89_")]
    [Serializable]
    public class Msg_10_89_ : IExtensible
    {
        public Msg_10_89_() { }

        private int _type;
        [ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private string _desc = "";
        [ProtoMember(2, IsRequired = false, Name = @"desc", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private string _titleImg = "";
        [ProtoMember(3, IsRequired = false, Name = @"titleImg", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string titleImg
        {
            get { return _titleImg; }
            set { _titleImg = value; }
        }
        /// <summary>
        /// Getter-only list, filled in place by deserialization. It is empty rather than null when
        /// no tag-4 entries arrive.
        /// </summary>
        private readonly List<MTopObj> _list = new List<MTopObj>();
        [ProtoMember(4, Name = @"list", DataFormat = DataFormat.Default)]
        public List<MTopObj> list
        {
            get { return _list; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
