/*
 * Holds an int newVersion at tag 1 and two strings, url at tag 2 and vername at tag 3.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_44_")]
	public class Msg_10_44_ : IExtensible
	{
		/// <summary>
		/// newVersion uses varint encoding, and a value of 0 is not written because it equals the
		/// DefaultValue. A reader therefore sees 0 both when the value was 0 and when the field was
		/// missing.
		/// </summary>
		private int _newVersion;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="newVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int newVersion
		{
			get
			{
				return this._newVersion;
			}
			set
			{
				this._newVersion = value;
			}
		}
		
		/// <summary>
		/// Both strings start as "" to match DefaultValue(""). An empty value is skipped on write,
		/// and a missing tag reads back as "". Changing one without the other would let a round
		/// trip alter the value.
		/// </summary>
		private string _url = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="url", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}
		
		private string _vername = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="vername", DataFormat=global::ProtoBuf.DataFormat.Default), DefaultValue("")]
		public string vername
		{
			get
			{
				return this._vername;
			}
			set
			{
				this._vername = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
