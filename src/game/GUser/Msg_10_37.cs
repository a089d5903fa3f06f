/*
 * Wraps a single long hbuid at tag 1. The value uses varint encoding, and a value of 0 is skipped
 * on write because it equals the DefaultValue.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_37")]
	public class Msg_10_37 : IExtensible
	{
		private long _hbuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="hbuid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public long hbuid
		{
			get
			{
				return this._hbuid;
			}
			set
			{
				this._hbuid = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
