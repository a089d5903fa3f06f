/*
 * Holds one int, pifu, under tag 1 for protobuf-net, using the same wire layout as Msg_50_20.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_20_")]
	public class Msg_50_20_ : global::ProtoBuf.IExtensible
	{
		public Msg_50_20_() {}
		
		private int _pifu;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="pifu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pifu
		{
			get { return _pifu; }
			set { _pifu = value; }
		}
		/// <summary>
		/// Created lazily: it stays null until protobuf-net requests it with createIfMissing true
		/// while reading unknown fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
