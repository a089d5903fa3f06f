/*
 * Carries a single int type at tag 1 with varint encoding. A type of 0 equals the DefaultValue, so
 * it is left off the wire and read back as 0.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_34")]
	public class Msg_10_34 : IExtensible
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
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
