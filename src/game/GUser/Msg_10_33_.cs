/*
 * Wraps one optional nested Task at tag 1. It defaults to null, and a null task is not written, so
 * a reader of an empty message gets null back.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_33_")]
	public class Msg_10_33_ : IExtensible
	{
		private Task _task;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="task", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue(null)]
		public Task task
		{
			get
			{
				return this._task;
			}
			set
			{
				this._task = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
