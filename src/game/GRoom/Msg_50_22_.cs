/*
 * Wraps one string, address, as tag 1 of a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_22_")]
	public class Msg_50_22_ : global::ProtoBuf.IExtensible
	{
		public Msg_50_22_() {}
		
		/// <summary>
		/// Initialized to "" to match DefaultValue, so an empty or null address is not written and
		/// decodes back as "". Non-empty text is sent as length-prefixed UTF-8.
		/// </summary>
		private string _address = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="address", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string address
		{
			get { return _address; }
			set { _address = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
