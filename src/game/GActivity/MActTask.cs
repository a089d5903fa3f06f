/*
 * Wraps one repeated field, number 1, that holds MActTaskObj entries. A list that is empty, or
 * absent on the wire, gives an empty list and never null, because the getter returns the field
 * created by the initializer.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace game.GActivity
{
    [ProtoContract(Name = @"MActTask")]
    [Serializable]
    public class MActTask : IExtensible
    {
        public MActTask() { }

        private readonly List<MActTaskObj> _tasks = new List<MActTaskObj>();
        [ProtoMember(1, Name = @"tasks", DataFormat = DataFormat.Default)]
        public List<MActTaskObj> tasks
        {
            get { return _tasks; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
