/*
 * Wraps a single int goodId at tag 1 as a protobuf-net message. DefaultValue is 0, so an id of 0
 * is not written, and it reads back as 0 when the field is absent.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_21")]
	public class Msg_10_21 : IExtensible
	{
		private int _goodId;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="goodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int goodId
		{
			get
			{
				return this._goodId;
			}
			set
			{
				this._goodId = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
