/*
 * Declares a protobuf-net message holding a repeated list of long ids at tag 1, an optional string
 * at tag 2 and an optional int at tag 3. An empty message and a zero hongbao match their
 * DefaultValue and are not written.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GFriend
{
    [ProtoContract(Name = @"Msg_20_14")]
    [Serializable]
    public class Msg_20_14 : IExtensible
    {
        public Msg_20_14() { }

        private readonly List<long> _uids = new List<long>();
        [ProtoMember(1, Name = @"uids", DataFormat = DataFormat.TwosComplement)]
        public List<long> uids
        {
            get { return _uids; }
        }
        /// <summary>
        /// Starts as the empty string, so a fresh instance's getter returns "" and not null. This
        /// matches the DefaultValue that decides whether the field is omitted.
        /// </summary>
        private string _message = "";
        [ProtoMember(2, IsRequired = false, Name = @"message", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        private int _hongbao;
        [ProtoMember(3, IsRequired = false, Name = @"hongbao", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hongbao
        {
            get { return _hongbao; }
            set { _hongbao = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
