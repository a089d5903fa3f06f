/*
 * Carries a repeated list of ints at tag 1, each value encoded as a varint. The list starts empty
 * and gets items appended while reading, and a negative value costs ten bytes on the wire.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_32_")]
	public class Msg_10_32_ : IExtensible
	{
		private readonly List<int> _task = new List<int>();
		[global::ProtoBuf.ProtoMember(1, Name="task", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> task
		{
			get
			{
				return this._task;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
