/*
 * Carries a string name at tag 1 and an int type at tag 2 for protobuf-net.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_41")]
	public class Msg_10_41 : IExtensible
	{
		/// <summary>
		/// name starts as "" to match DefaultValue(""). An empty name is skipped on write and reads
		/// back as "".
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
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
		/// type uses varint encoding, and a value of 0 is not written because it equals the
		/// DefaultValue.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
