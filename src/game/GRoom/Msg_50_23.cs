/*
 * Holds one int, gameType, under tag 1 of a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_23")]
	public class Msg_50_23 : global::ProtoBuf.IExtensible
	{
		public Msg_50_23() {}
		
		private int _gameType;
		/// <summary>
		/// An optional varint: a gameType of 0 is dropped on write, so the receiver gets 0 both
		/// when 0 was sent and when the field is missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="gameType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gameType
		{
			get { return _gameType; }
			set { _gameType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
