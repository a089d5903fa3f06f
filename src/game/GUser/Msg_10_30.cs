/*
 * Sends one int topVersion at tag 1 with varint encoding. A value equal to the DefaultValue of 0
 * is left off the wire, so a reader cannot tell 0 from absent.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_30")]
	public class Msg_10_30 : IExtensible
	{
		private int _topVersion;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="topVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int topVersion
		{
			get
			{
				return this._topVersion;
			}
			set
			{
				this._topVersion = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
