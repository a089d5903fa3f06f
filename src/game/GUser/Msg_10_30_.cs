/*
 * Defines a protobuf-net message with seven repeated MTopObj lists, one int topVersion, and three
 * repeated int lists. Every list is a read-only field created at construction, so reading appends
 * to it and a property never returns null. Tag numbers run 1 to 6 and then 8 to 12. A field with
 * tag 7 on the wire has no property here and is stored in the extension object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace game.GUser
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Msg_10_30_")]
	public class Msg_10_30_ : IExtensible
	{
		/// <summary>
		/// When data is merged into an instance that already holds items, the items are added to
		/// the existing ones rather than replacing them. A reused instance must therefore be
		/// cleared before merging fresh data, or an MTopObj entry shows up twice.
		/// </summary>
		private readonly List<MTopObj> _jfAllList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(1, Name="jfAllList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> jfAllList
		{
			get
			{
				return this._jfAllList;
			}
		}
		
		private readonly List<MTopObj> _jifenList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(2, Name="jifenList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> jifenList
		{
			get
			{
				return this._jifenList;
			}
		}
		
		private readonly List<MTopObj> _zhanList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(3, Name="zhanList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> zhanList
		{
			get
			{
				return this._zhanList;
			}
		}
		
		private readonly List<MTopObj> _winList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(4, Name="winList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> winList
		{
			get
			{
				return this._winList;
			}
		}
		
		private readonly List<MTopObj> _myList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(5, Name="myList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> myList
		{
			get
			{
				return this._myList;
			}
		}
		
		/// <summary>
		/// topVersion sits between the list fields at tag 6 and uses varint encoding. With
		/// DefaultValue 0, a value of 0 is skipped on write and restored as 0 on read.
		/// </summary>
		private int _topVersion;
		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name="topVersion", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), DefaultValue(0)]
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
		/// <summary>
		/// Tag 8 follows tag 6 directly. Any new field needs a number not already used in this
		/// class, or the readers on each side will mix up the values.
		/// </summary>
		private readonly List<MTopObj> _jifendayList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(8, Name="jifendayList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> jifendayList
		{
			get
			{
				return this._jifendayList;
			}
		}
		
		private readonly List<MTopObj> _zhanYueList = new List<MTopObj>();
		[global::ProtoBuf.ProtoMember(9, Name="zhanYueList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<MTopObj> zhanYueList
		{
			get
			{
				return this._zhanYueList;
			}
		}
		/// <summary>
		/// IsPacked is not set, so each int in these lists is written as its own tag and varint
		/// pair. For example, three values give three pairs instead of one length-prefixed block.
		/// </summary>
		private readonly List<int> _daygives = new List<int>();
		[global::ProtoBuf.ProtoMember(10, Name="daygives", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> daygives
		{
			get
			{
				return this._daygives;
			}
		}
		private readonly List<int> _zhougives = new List<int>();
		[global::ProtoBuf.ProtoMember(11, Name="zhougives", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> zhougives
		{
			get
			{
				return this._zhougives;
			}
		}
		private readonly List<int> _monthgives = new List<int>();
		[global::ProtoBuf.ProtoMember(12, Name="monthgives", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> monthgives
		{
			get
			{
				return this._monthgives;
			}
		}
		private IExtension extensionObject;
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
