/*
 * Carries one optional nested miaosha object at tag 1 for protobuf-net. When the property is null,
 * nothing is written for it, and a message without tag 1 leaves it null after reading.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_22_")]
	public class Msg_10_22_ : IExtensible
	{
		private MMiaoShaObj _miaosha;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="miaosha", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public MMiaoShaObj miaosha
		{
			get
			{
				return this._miaosha;
			}
			set
			{
				this._miaosha = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
