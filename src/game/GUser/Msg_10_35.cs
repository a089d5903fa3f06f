/*
 * Wraps one long uid at tag 1. The DefaultValue is written as 0L so that its type matches the long
 * property; a uid of 0 is then omitted on write.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_35")]
	public class Msg_10_35 : IExtensible
	{
		private long _uid;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="uid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0L)]
		public long uid
		{
			get
			{
				return this._uid;
			}
			set
			{
				this._uid = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
