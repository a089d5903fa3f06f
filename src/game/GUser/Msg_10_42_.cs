/*
 * Carries an int state at tag 1 and an int sex at tag 2.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_42_")]
	public class Msg_10_42_ : IExtensible
	{
		/// <summary>
		/// Both fields default to 0 and are skipped when 0. After a round trip, an unset field and
		/// a field set to 0 therefore look the same.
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
		
		private int _sex;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="sex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int sex
		{
			get
			{
				return this._sex;
			}
			set
			{
				this._sex = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
