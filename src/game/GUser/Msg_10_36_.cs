/*
 * Pairs an optional nested object at tag 1 with a repeated gets list of MTopObj entries at tag 2.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_36_")]
	public class Msg_10_36_ : IExtensible
	{
		/// <summary>
		/// hb defaults to null and is omitted when null. A message without tag 1 therefore leaves
		/// it null.
		/// </summary>
		private MHongBaoObj _hb;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="hb", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public MHongBaoObj hb
		{
			get
			{
				return this._hb;
			}
			set
			{
				this._hb = value;
			}
		}
		/// <summary>
		/// The list is read-only and created at construction, so it is filled by appending on read
		/// and is never null.
		/// </summary>
		private readonly List<MTopObj> _gets = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(2, Name="gets", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> gets
		{
			get
			{
				return this._gets;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
