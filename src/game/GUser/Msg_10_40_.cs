/*
 * Carries three int fields, state, head and type, at tags 1, 2 and 3, each with varint encoding
 * and a DefaultValue of 0.
 */
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_40_")]
	public class Msg_10_40_ : IExtensible
	{
		/// <summary>
		/// Because of the default of 0, a message whose three fields are all 0 serializes to no
		/// bytes for these fields. The receiver rebuilds the same all-zero state from the field
		/// initializers.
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
		
		private int _head;
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name="head", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
		public int head
		{
			get
			{
				return this._head;
			}
			set
			{
				this._head = value;
			}
		}
		
		/// <summary>
		/// type keeps tag 3 here but uses tag 2 in the type with the same fields without state. The
		/// tag numbers must be read per class.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name="type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
