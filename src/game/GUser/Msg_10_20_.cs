/*
 * Holds a protobuf-net message with three fields: a repeated goods list at tag 1, an int
 * androidMyPay at tag 2, and an optional nested miaosha object at tag 3. Fields with tags the
 * class does not declare are kept in the extension object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_20_")]
	public class Msg_10_20_ : IExtensible
	{
		/// <summary>
		/// The list is created at construction and has no setter, so protobuf-net fills it by
		/// appending decoded items. A fresh instance never returns null here, and callers add to
		/// the list rather than replace it.
		/// </summary>
		private readonly List<MGoodObj> _goods = new List<MGoodObj>();
		[global::ProtoBuf.ProtoMember(1, Name="goods", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MGoodObj> goods
		{
			get
			{
				return this._goods;
			}
		}
		private int _androidMyPay;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="androidMyPay", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int androidMyPay
		{
			get
			{
				return this._androidMyPay;
			}
			set
			{
				this._androidMyPay = value;
			}
		}
		private MMiaoShaObj _miaosha;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="miaosha", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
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
