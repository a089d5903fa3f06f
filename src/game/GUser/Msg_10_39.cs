/*
 * Carries two ints, type at tag 1 and version at tag 2, each written as a varint.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_39")]
	public class Msg_10_39 : IExtensible
	{
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		/// Because DefaultValue is 0, a version of 0 is not sent. Readers get 0 back for both an
		/// explicit 0 and a missing field, so 0 cannot serve as a separate version marker.
		/// </summary>
		private int _version;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="version", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int version
		{
			get
			{
				return this._version;
			}
			set
			{
				this._version = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
