/*
 * Wraps a single int, type, as tag 1 of a protobuf-net message, keeping unknown tags in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_19")]
	public class Msg_50_19 : global::ProtoBuf.IExtensible
	{
		public Msg_50_19() {}
		
		private int _type;
		/// <summary>
		/// Varint-encoded: type 2 writes 08 02, and type 0 writes nothing because it matches
		/// default(int).
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
