/*
 * Declares a protobuf-net message holding a repeated list of MJiLuObj at tag 1, each element
 * written as its own length-prefixed nested message. Decoding appends to the existing list
 * instance.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace game
{
    [ProtoContract(Name = @"MRoleJiLuObj")]
    [Serializable]
    public class MRoleJiLuObj : IExtensible
    {
        public MRoleJiLuObj() { }

        private readonly List<MJiLuObj> _jilvs = new List<MJiLuObj>();
        [ProtoMember(1, Name = @"jilvs", DataFormat = DataFormat.Default)]
        public List<MJiLuObj> jilvs
        {
            get { return _jilvs; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
