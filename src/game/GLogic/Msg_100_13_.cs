/*
 * Carries an int bBiSai and a string tips as a protobuf-net contract under tags 1 and 2, with
 * unknown tags kept in the extension object.
 */
using System;
using ProtoBuf;

namespace game.GLogic
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_100_13_")]
	public class Msg_100_13_ : global::ProtoBuf.IExtensible
	{
		public Msg_100_13_() {}
		
		private int _bBiSai;
		/// <summary>
		/// TwosComplement is plain varint encoding: 1 encodes as 08 01, but -1 costs ten bytes
		/// because the value is sign-extended to 64 bits. A zero value is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="bBiSai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int bBiSai
		{
			get { return _bBiSai; }
			set { _bBiSai = value; }
		}
		private string _tips = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string tips
		{
			get { return _tips; }
			set { _tips = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
