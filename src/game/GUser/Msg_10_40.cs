/*
 * Holds three optional fields: an int head at tag 1, an int type at tag 2 and a string wxHeadUrl
 * at tag 3.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_40")]
	public class Msg_10_40 : IExtensible
	{
		private int _head;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="head", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		
		/// <summary>
		/// The int fields use varint encoding, and a value of 0 is left off the wire because it
		/// equals the DefaultValue.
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
		
		/// <summary>
		/// The string starts as "" to match DefaultValue(""). An empty value is therefore not
		/// written, and a reader that finds tag 3 missing still ends up with "".
		/// </summary>
		private string _wxHeadUrl = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="wxHeadUrl", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string wxHeadUrl
		{
			get
			{
				return this._wxHeadUrl;
			}
			set
			{
				this._wxHeadUrl = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
