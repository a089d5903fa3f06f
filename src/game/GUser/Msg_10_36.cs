/*
 * Sends one long hbuid at tag 1 for protobuf-net. When hbuid is 0 it matches DefaultValue(0L), so
 * nothing is written and the reader sees 0.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_36")]
	public class Msg_10_36 : IExtensible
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
