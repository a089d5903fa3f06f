/*
 * Holds a protobuf-net message of eight optional scalar fields at tags 1 to 8: two longs, five
 * ints and one string. Each field carries a DefaultValue that matches its field initializer. A
 * fresh instance therefore writes no bytes for these fields, and a reader that finds a field
 * absent keeps the same initial value.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_35_")]
	public class Msg_10_35_ : IExtensible
	{
		/// <summary>
		/// Both longs here (hbuid and uid) use varint encoding. A negative value takes ten bytes,
		/// while small positive ids take one or two.
		/// </summary>
		private long _hbuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="hbuid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public long hbuid
		{
			get
			{
				return this._hbuid;
			}
			set
			{
				this._hbuid = value;
			}
		}
		
		/// <summary>
		/// state, head, sex and viplevel are plain ints with DefaultValue 0. Sending 0 for any of
		/// them is indistinguishable on the receiving side from leaving it unset.
		/// </summary>
		private int _state;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="state", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int state
		{
			get
			{
				return this._state;
			}
			set
			{
				this._state = value;
			}
		}
		
		private long _uid;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="uid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public long uid
		{
			get
			{
				return this._uid;
			}
			set
			{
				this._uid = value;
			}
		}
		
		private int _head;
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name="head", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int head
		{
			get
			{
				return this._head;
			}
			set
			{
				this._head = value;
			}
		}
		
		private int _sex;
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="sex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this._sex = value;
			}
		}
		
		private int _viplevel;
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="viplevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int viplevel
		{
			get
			{
				return this._viplevel;
			}
			set
			{
				this._viplevel = value;
			}
		}
		
		/// <summary>
		/// The "" initializer must stay equal to DefaultValue(""). If the two differed, an empty
		/// name would not be written, yet a reader would restore the initializer's value, and a
		/// round trip would change the name.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		/// <summary>
		/// igetgold comes last at tag 8. Its placement in the class does not affect the wire order
		/// of decoding, since protobuf matches fields by tag number.
		/// </summary>
		private int _igetgold;
		[global::ProtoBuf.ProtoMember(8, IsRequired=false, Name="igetgold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int igetgold
		{
			get
			{
				return this._igetgold;
			}
			set
			{
				this._igetgold = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
