/*
 * Pairs a long uid with an int id under tags 1 and 2 of a protobuf-net message, each defaulting to
 * 0.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_24")]
	public class Msg_50_24 : global::ProtoBuf.IExtensible
	{
		public Msg_50_24() {}
		
		private long _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private int _id;
		/// <summary>
		/// Key byte 0x10 marks tag 2. With uid 1 and id 2 the full message is 08 01 10 02, and zero
		/// fields are left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
