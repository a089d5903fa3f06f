/*
 * Holds one int, type, under tag 1 of a protobuf-net message. Its encoding matches Msg_50_19 byte
 * for byte, so only the contract name tells the two apart.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_19_")]
	public class Msg_50_19_ : global::ProtoBuf.IExtensible
	{
		public Msg_50_19_() {}
		
		/// <summary>
		/// Reads as 0 when tag 1 is absent.
		/// </summary>
		private int _type;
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
