/*
 * Wraps one int sex at tag 1, encoded as a varint. A value of 0 equals the DefaultValue, so it is
 * omitted on write and read back as 0.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_42")]
	public class Msg_10_42 : IExtensible
	{
		private int _sex;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="sex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
