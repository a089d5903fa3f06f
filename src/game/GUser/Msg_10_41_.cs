/*
 * Holds an int state at tag 1 and a string name at tag 2.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_41_")]
	public class Msg_10_41_ : IExtensible
	{
		/// <summary>
		/// state defaults to 0 and name to "". Each field equal to its default is left off the
		/// wire, and the reader restores the same value from the initializers.
		/// </summary>
		private int _state;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="state", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		
		/// <summary>
		/// The initializer and DefaultValue must stay equal. Otherwise an empty name would be
		/// dropped on write but read back as the initializer's value.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="name", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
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
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
