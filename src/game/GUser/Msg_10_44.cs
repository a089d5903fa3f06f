/*
 * Carries two ints, curVersion at tag 1 and plamId at tag 2, both encoded as varints.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_44")]
	public class Msg_10_44 : IExtensible
	{
		/// <summary>
		/// Each field equal to its DefaultValue of 0 is omitted on write. For example, a message
		/// with curVersion 5 and plamId 0 writes only the tag 1 pair, and the reader gets plamId 0
		/// from the initializer.
		/// </summary>
		private int _curVersion;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name="curVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int curVersion
		{
			get
			{
				return this._curVersion;
			}
			set
			{
				this._curVersion = value;
			}
		}
		
		private int _plamId;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="plamId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int plamId
		{
			get
			{
				return this._plamId;
			}
			set
			{
				this._plamId = value;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
