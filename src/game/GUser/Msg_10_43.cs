/*
 * Carries a long phone at tag 1 and an int rand at tag 2.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_43")]
	public class Msg_10_43 : IExtensible
	{
		/// <summary>
		/// phone is a long with varint encoding and DefaultValue(0L). The 0L literal keeps the
		/// default's type equal to the property type, and a value of 0 is not written.
		/// </summary>
		private long _phone;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="phone", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public long phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				this._phone = value;
			}
		}
		
		/// <summary>
		/// rand uses varint encoding as well. A value of 0 is left off the wire and restored as 0.
		/// </summary>
		private int _rand;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="rand", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int rand
		{
			get
			{
				return this._rand;
			}
			set
			{
				this._rand = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
