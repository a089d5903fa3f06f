/*
 * Carries one int, gameType, under tag 1 for protobuf-net, with the same byte layout as Msg_50_23.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_23_")]
	public class Msg_50_23_ : global::ProtoBuf.IExtensible
	{
		public Msg_50_23_() {}
		
		private int _gameType;
		/// <summary>
		/// A varint under key 0x08: gameType 5 becomes 08 05, while 0 leaves the message empty.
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
