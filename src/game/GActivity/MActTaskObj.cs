/*
 * Defines a protobuf-net message with one id, one text, a repeated MGoodObj list and five more int
 * fields. Every scalar has a default (0 or ""), and protobuf-net leaves out any value equal to
 * that default. As a result, a zero on read cannot be told apart from a field that was never sent.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MActTaskObj")]
    [Serializable]
    public class MActTaskObj : IExtensible
    {
        public MActTaskObj() { }

        /// <summary>
        /// With id 0 nothing is written, so a receiver sees the same bytes as for a task with no
        /// id.
        /// </summary>
        private int _id;
        [ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Must keep "" as both initializer and DefaultValue, otherwise an omitted text would read
        /// back as a different string.
        /// </summary>
        private string _text = "";
        [ProtoMember(2, IsRequired = false, Name = @"text", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string text
        {
            get { return _text; }
            set { _text = value; }
        }
        /// <summary>
        /// Readonly and getter-only: decoded MGoodObj items are appended to this instance, so
        /// merging twice into one object doubles the entries.
        /// </summary>
        private readonly List<MGoodObj> _goods = new List<MGoodObj>();
        [ProtoMember(3, Name = @"goods", DataFormat = DataFormat.Default)]
        public List<MGoodObj> goods
        {
            get { return _goods; }
        }

        /// <summary>
        /// hasFinish and needFinish are separate int fields, 4 and 5. Nothing here relates them or
        /// limits their range, so the full int range can be set and sent.
        /// </summary>
        private int _hasFinish;
        [ProtoMember(4, IsRequired = false, Name = @"hasFinish", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hasFinish
        {
            get { return _hasFinish; }
            set { _hasFinish = value; }
        }
        private int _needFinish;
        [ProtoMember(5, IsRequired = false, Name = @"needFinish", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int needFinish
        {
            get { return _needFinish; }
            set { _needFinish = value; }
        }
        private int _hasGet;
        [ProtoMember(6, IsRequired = false, Name = @"hasGet", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int hasGet
        {
            get { return _hasGet; }
            set { _hasGet = value; }
        }
        private int _butState;
        [ProtoMember(7, IsRequired = false, Name = @"butState", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int butState
        {
            get { return _butState; }
            set { _butState = value; }
        }
        /// <summary>
        /// Field 8 is the highest number used; a new member needs a number no peer already gives
        /// another meaning.
        /// </summary>
        private int _conditionid;
        [ProtoMember(8, IsRequired = false, Name = @"conditionid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int conditionid
        {
            get { return _conditionid; }
            set { _conditionid = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
