/*
 * Carries a repeated tasks list of Task objects at tag 1. The list is read-only and created at
 * construction, so decoding appends each item to it, and an empty message yields an empty list,
 * not null.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_31_")]
	public class Msg_10_31_ : IExtensible
	{
		private readonly List<Task> _tasks = new List<Task>();
		[global::ProtoBuf.ProtoMember(1, Name="tasks", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<Task> tasks
		{
			get
			{
				return this._tasks;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
