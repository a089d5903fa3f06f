/*
 * Wraps one int, pifu, as tag 1 of a protobuf-net message; unknown tags survive a round trip
 * through the extension object.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_20")]
	public class Msg_50_20 : global::ProtoBuf.IExtensible
	{
		public Msg_50_20() {}
		
		private int _pifu;
		/// <summary>
		/// A pifu of 0 is omitted, 3 encodes as 08 03, and a negative value costs ten varint bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="pifu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int pifu
		{
			get { return _pifu; }
			set { _pifu = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
