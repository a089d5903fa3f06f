/*
 * Holds two long ids, uid and otherUid, and a string anima under tags 1 to 3 of a protobuf-net
 * message. Fields equal to their defaults are skipped on write.
 */
using System;
using ProtoBuf;

namespace game.GRoom
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_50_25_")]
	public class Msg_50_25_ : global::ProtoBuf.IExtensible
	{
		public Msg_50_25_() {}
		
		private long _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		private long _otherUid;
		/// <summary>
		/// Key byte 0x10. otherUid uses the same varint encoding as uid, so negative ids take ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="otherUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long otherUid
		{
			get { return _otherUid; }
			set { _otherUid = value; }
		}
		/// <summary>
		/// Starts as "" to match DefaultValue, so an absent tag 3 decodes to "". A set value is
		/// written under key 0x1A as length-prefixed UTF-8.
		/// </summary>
		private string _anima = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="anima", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string anima
		{
			get { return _anima; }
			set { _anima = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
