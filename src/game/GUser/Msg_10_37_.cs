/*
 * Carries two ints, gold at tag 1 and getGold at tag 2, both with varint encoding and a
 * DefaultValue of 0.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_37_")]
	public class Msg_10_37_ : IExtensible
	{
		/// <summary>
		/// If one of the two fields is 0 it is not written. The reader then takes 0 from the
		/// initializer, so 0 cannot be told apart from the field being absent.
		/// </summary>
		private int _gold;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="gold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int gold
		{
			get
			{
				return this._gold;
			}
			set
			{
				this._gold = value;
			}
		}
		private int _getGold;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="getGold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int getGold
		{
			get
			{
				return this._getGold;
			}
			set
			{
				this._getGold = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
