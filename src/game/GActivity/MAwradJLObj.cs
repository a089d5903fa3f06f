/*
 * Defines a small protobuf-net message holding an int uid and two strings, name and tips, numbered
 * 1 to 3. Each is omitted when it equals its default, 0 or "". A record built with no values
 * therefore encodes to zero bytes.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace game.GActivity
{
    [ProtoContract(Name = @"MAwradJLObj")]
    [Serializable]
    public class MAwradJLObj : IExtensible
    {
        public MAwradJLObj() { }

        /// <summary>
        /// A uid of 0 is not written and reads back as 0, so 0 looks the same as a missing uid.
        /// </summary>
        private int _uid;
        [ProtoMember(1, IsRequired = false, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        /// <summary>
        /// name and tips each default to "" both at construction and in DefaultValue. An omitted
        /// string therefore reads back as "" rather than null.
        /// </summary>
        private string _name = "";
        [ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _tips = "";
        [ProtoMember(3, IsRequired = false, Name = @"tips", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
