/*
 * Uses the same field numbers and types as MActLottey for fields 1 to 5, so bytes written by
 * either class parse into the other. When MActLottey data is read as this class, its fields 6 and
 * 7 have no property here. They go to the extension object and are kept on re-serialization.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MActZhuang")]
    [Serializable]
    public class MActZhuang : IExtensible
    {
        public MActZhuang() { }

        /// <summary>
        /// The string defaults must match their initializers, because a value equal to "" is not
        /// written and a missing field leaves the initializer.
        /// </summary>
        private string _zhuanpan = "";
        [ProtoMember(1, IsRequired = false, Name = @"zhuanpan", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string zhuanpan
        {
            get { return _zhuanpan; }
            set { _zhuanpan = value; }
        }
        private string _zhuanpanpoint = "";
        [ProtoMember(2, IsRequired = false, Name = @"zhuanpanpoint", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string zhuanpanpoint
        {
            get { return _zhuanpanpoint; }
            set { _zhuanpanpoint = value; }
        }
        private string _button = "";
        [ProtoMember(3, IsRequired = false, Name = @"button", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string button
        {
            get { return _button; }
            set { _button = value; }
        }
        /// <summary>
        /// Getter-only list: protobuf-net adds entries to it, and callers fill it with Add since no
        /// setter exists.
        /// </summary>
        private readonly List<MAwradJLObj> _jilus = new List<MAwradJLObj>();
        [ProtoMember(4, Name = @"jilus", DataFormat = DataFormat.Default)]
        public List<MAwradJLObj> jilus
        {
            get { return _jilus; }
        }

        private readonly List<MGoodObj> _goods = new List<MGoodObj>();
        [ProtoMember(5, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<MGoodObj> goods
        {
            get { return _goods; }
        }

        /// <summary>
        /// Holds undeclared fields so that round-tripping does not lose them; it is created lazily,
        /// only when asked with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
