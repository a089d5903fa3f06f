/*
 * Defines the protobuf-net wire contracts for activity messages on channel 80: one ranking
 * payload, MActTop, and the request and reply classes that the doc comments pair by port number,
 * such as Msg_80_1 and Msg_80_1_. None of the classes has logic of its own. The serializer builds
 * each one through its parameterless constructor, then sets scalar properties and appends to the
 * get-only lists by tag number. Within these classes MActTop appears only as the actTop field of
 * Msg_80_3_, and the element types such as MActivityObj and MMainIconObj travel as nested
 * messages. Compatibility with the peer rests on the tag numbers and data formats, not on property
 * names or member order.
 */
using System.Collections.Generic;

namespace game.GActivity
{
	[global::ProtoBuf.ProtoContract(Name = @"MActTop")]
	[global::System.Serializable]
	public partial class MActTop : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net uses this parameterless constructor to create the instance before filling
		/// it. The list fields are created by their initializers, so every list is non-null and
		/// empty right after construction, even when the message carries no entries.
		/// </summary>
		public MActTop() { }

		/// <summary>
		/// IsRequired is false and the default is 0, so a rankType of 0 is not written at all, and
		/// the reader cannot tell an explicit 0 from an absent field. The same holds for every int
		/// field in this file, since each carries DefaultValue(default(int)).
		/// </summary>
		private int _rankType;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: 5 takes one byte, 300 takes two, and
		/// any negative value is sign-extended to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
		/// <summary>
		/// Nested message with a null default: when unset nothing is written, and after
		/// deserializing it stays null unless the peer sent field 2, so readers must check it
		/// before use.
		/// </summary>
		private MTopObj _myTop;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"myTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(MTopObj))]
		public MTopObj myTop
		{
			get { return _myTop; }
			set { _myTop = value; }
		}
		/// <summary>
		/// Get-only list: the serializer appends each received element in wire order instead of
		/// replacing the list, so deserializing into an instance that already has entries adds to
		/// them. An empty list writes nothing, and the list itself can only be cleared or filled,
		/// never swapped out.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MTopObj> _tops = new global::System.Collections.Generic.List<MTopObj>();
		[global::ProtoBuf.ProtoMember(3, Name = @"tops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MTopObj> tops
		{
			get { return _tops; }
		}

		/// <summary>
		/// Same shape as the myTop and tops pair, but with MQianShouTopObj entries. Nothing here
		/// requires either pair, so either one can be null or empty in a given message.
		/// </summary>
		private MQianShouTopObj _myQsTop;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"myQsTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(MQianShouTopObj))]
		public MQianShouTopObj myQsTop
		{
			get { return _myQsTop; }
			set { _myQsTop = value; }
		}

		/// <summary>
		/// Filled like tops: appended to in wire order, never replaced.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MQianShouTopObj> _qsTops = new global::System.Collections.Generic.List<MQianShouTopObj>();
		[global::ProtoBuf.ProtoMember(5, Name = @"qsTops", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MQianShouTopObj> qsTops
		{
			get { return _qsTops; }
		}

		/// <summary>
		/// Msg_80_3 also carries a ver field, but nothing in these classes ties the two together,
		/// so any matching is left to the code that sends and handles them.
		/// </summary>
		private int _ver;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ver
		{
			get { return _ver; }
			set { _ver = value; }
		}
		/// <summary>
		/// The "" initializer matches DefaultValue(""), so an unset or empty string is not written,
		/// and a reader gets "" rather than null when the field is absent.
		/// </summary>
		private string _valuebg = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"valuebg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string valuebg
		{
			get { return _valuebg; }
			set { _valuebg = value; }
		}
		private string _awardbg = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"awardbg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string awardbg
		{
			get { return _awardbg; }
			set { _awardbg = value; }
		}
		private int _actId;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// Flag carried as an int: the contract keeps whatever value is sent, and only 0 is left
		/// off the wire.
		/// </summary>
		private int _hasAwrad;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hasAwrad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int hasAwrad
		{
			get { return _hasAwrad; }
			set { _hasAwrad = value; }
		}
		private int _hasJilv;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"hasJilv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int hasJilv
		{
			get { return _hasJilv; }
			set { _hasJilv = value; }
		}
		/// <summary>
		/// Holds fields whose tag numbers this class does not declare, so a message read from a
		/// peer with extra fields keeps them and writes them back out when it is serialized again.
		/// It starts null and is created only when the serializer asks with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so the extension slot is reachable only through
		/// IExtensible and not through the class's public members. Extensible.GetExtensionObject
		/// fills the ref field on demand.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/0
	/// 客户端每回登陆，都会收到一次，可以用来记录每次登陆的地区等等信息
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_0_")]
	[global::System.Serializable]
	public partial class Msg_80_0_ : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All three fields are optional on the wire, so an empty message deserializes to two empty
		/// lists and a loading value of 0.
		/// </summary>
		public Msg_80_0_() { }

		/// <summary>
		/// Icons are appended in the order received. Nothing here sorts or deduplicates them, so an
		/// entry sent twice yields two entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MMainIconObj> _icons = new global::System.Collections.Generic.List<MMainIconObj>();
		/// <summary>
		///  主界面活动Icon
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"icons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MMainIconObj> icons
		{
			get { return _icons; }
		}

		/// <summary>
		/// MKVObj entries are kept in received order with duplicates, so any lookup over them has
		/// to decide which match wins.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MKVObj> _colors = new global::System.Collections.Generic.List<MKVObj>();
		/// <summary>
		///  活动Icon上需要的色卡，现在用在获取VIP等级上
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name = @"colors", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MKVObj> colors
		{
			get { return _colors; }
		}

		/// <summary>
		/// 0 is the default and is not written, so an absent field reads as the 0 case described
		/// above.
		/// </summary>
		private int _loading;
		/// <summary>
		///  活动面板是否需要加载
		///  0: 不需要
		///  1:需要
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"loading", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int loading
		{
			get { return _loading; }
			set { _loading = value; }
		}
		/// <summary>
		/// Same unknown-field slot as in MActTop; each message class keeps its own.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/1
	/// 请求活动系统数据
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_1")]
	[global::System.Serializable]
	public partial class Msg_80_1 : global::ProtoBuf.IExtensible
	{
		public Msg_80_1() { }

		/// <summary>
		/// The class does not check the range: a value outside 0 to 2 is sent as is, and 0, the
		/// list-view case, is what an unset request sends.
		/// </summary>
		private int _showType;
		/// <summary>
		///  主界面活动Icon点击方式：
		///   0: 直接显示该Icon上的活动列表
		///   1：直接显示第一个活动
		///   2：打开相应其他功能面板
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"showType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int showType
		{
			get { return _showType; }
			set { _showType = value; }
		}
		/// <summary>
		/// 0 is never written, so a request with no activity chosen reaches the peer with no actId
		/// field at all.
		/// </summary>
		private int _actId;
		/// <summary>
		///  活动Id
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// Left at its default, the request asks for the activity list (0), which is also what is
		/// sent when the caller never sets this field.
		/// </summary>
		private int _hasCurActSys;
		/// <summary>
		///  是否需要跳转当前活动
		///  0：请求活动列表
		///  1：请求当前活动
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hasCurActSys", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int hasCurActSys
		{
			get { return _hasCurActSys; }
			set { _hasCurActSys = value; }
		}
		/// <summary>
		/// The class only carries the number. Keeping one request in flight has to be done by the
		/// caller that sets and compares it.
		/// </summary>
		private int _ver;
		/// <summary>
		///  版本号，为了在同一时间只能有一个请求
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ver
		{
			get { return _ver; }
			set { _ver = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/1
	/// 已经扩展
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_1_")]
	[global::System.Serializable]
	public partial class Msg_80_1_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_1_() { }

		/// <summary>
		/// Activity entries appended in wire order; the list is empty when field 1 was not sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MActivityObj> _activitys = new global::System.Collections.Generic.List<MActivityObj>();
		/// <summary>
		///  活动列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MActivityObj> activitys
		{
			get { return _activitys; }
		}

		/// <summary>
		/// Null when field 2 is absent, so check for null before branching on its type.
		/// </summary>
		private MActivityObj _curActSys;
		/// <summary>
		///  当前显示的活动，这个会和其他功能合用，需要首先判断type，分别进行解析
		///  目前有打开新功能ViewController的活动：每日登陆送[6:data]，连续登陆[7:data]，累计登陆[8:data]，充值免费领取[10:data]，在线宝箱[13:data]
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"curActSys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(MActivityObj))]
		public MActivityObj curActSys
		{
			get { return _curActSys; }
			set { _curActSys = value; }
		}
		/// <summary>
		/// Raw bytes copied from the wire without parsing. The contract does not say which message
		/// they hold, so the reader must choose a decoder from the other fields. The default is
		/// null, so an absent body reads as null, not as an empty array.
		/// </summary>
		private byte[] _actbody;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"actbody", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(byte[]))]
		public byte[] actbody
		{
			get { return _actbody; }
			set { _actbody = value; }
		}
		private int _actId;
		/// <summary>
		///  活动Id
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// The -1 value in the doc comment is negative, so with TwosComplement it costs ten bytes
		/// on the wire, while small positive types cost one or two.
		/// </summary>
		private int _actType;
		/// <summary>
		///  改值表示动态活动ID的类型
		///  查看配置表ActivityIDtype.txt
		///  ID为type==-1是独特活动
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"actType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actType
		{
			get { return _actType; }
			set { _actType = value; }
		}
		/// <summary>
		/// Same 0 to 2 codes as Msg_80_1.showType; this class does not check the range either.
		/// </summary>
		private int _showType;
		/// <summary>
		///  主界面活动Icon点击方式：
		///   0: 直接显示该Icon上的活动列表
		///   1：直接显示第一个活动
		///   2：打开相应其他功能面板
		///  对于curActSys，会将showType也传过来
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"showType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int showType
		{
			get { return _showType; }
			set { _showType = value; }
		}
		/// <summary>
		/// 0, the refresh-previous case, is also what a reader sees when the field is left out.
		/// </summary>
		private int _upType;
		/// <summary>
		///  活动刷新类型：
		///   0：刷新上一次活动
		///  对于活动类型为明日免费的，此值也下发
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"upType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int upType
		{
			get { return _upType; }
			set { _upType = value; }
		}
		/// <summary>
		/// Plain int whose unit and epoch this contract does not fix; 0 reads the same as unset.
		/// </summary>
		private int _upEvent;
		/// <summary>
		///  活动更新的时间点，服务器推送刷新活动需要
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"upEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int upEvent
		{
			get { return _upEvent; }
			set { _upEvent = value; }
		}
		/// <summary>
		/// Nested optional message; null unless field 9 was sent.
		/// </summary>
		private MMiniRankObj _miniRank;
		/// <summary>
		///  活动小排名，比如元旦那，需要有个小排名
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"miniRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(MMiniRankObj))]
		public MMiniRankObj miniRank
		{
			get { return _miniRank; }
			set { _miniRank = value; }
		}
		/// <summary>
		/// Get-only list filled in wire order; Msg_80_4_ carries the same MActJiLuObj element type
		/// as its field 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MActJiLuObj> _jilus = new global::System.Collections.Generic.List<MActJiLuObj>();
		/// <summary>
		///  用于在线玩家显示合服奖励是否已经领取
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name = @"jilus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MActJiLuObj> jilus
		{
			get { return _jilus; }
		}

		/// <summary>
		/// Int time value with no unit stated in the contract; 0 cannot be told apart from absent.
		/// </summary>
		private int _jiluSetTime;
		/// <summary>
		///  跨服战设定时间
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"jiluSetTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int jiluSetTime
		{
			get { return _jiluSetTime; }
			set { _jiluSetTime = value; }
		}
		/// <summary>
		/// Duration as an int; as with jiluSetTime, the unit comes from the peer, and 0 is
		/// indistinguishable from an absent field.
		/// </summary>
		private int _lenTime;
		/// <summary>
		///  活动持续时间
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int lenTime
		{
			get { return _lenTime; }
			set { _lenTime = value; }
		}
		/// <summary>
		/// MGoodObj entries appended in wire order; the list is empty when none were sent.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MGoodObj> _awards = new global::System.Collections.Generic.List<MGoodObj>();
		[global::ProtoBuf.ProtoMember(13, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MGoodObj> awards
		{
			get { return _awards; }
		}

		/// <summary>
		/// Defaults to "" like the other strings here, so an absent value reads as empty, not null.
		/// </summary>
		private string _goBut = "";
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"goBut", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string goBut
		{
			get { return _goBut; }
			set { _goBut = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/2
	/// 请求活动领取
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_2")]
	[global::System.Serializable]
	public partial class Msg_80_2 : global::ProtoBuf.IExtensible
	{
		public Msg_80_2() { }

		private int _actId;
		/// <summary>
		///  活动Id
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// The doc comment says either this type or actId can identify the activity. Both default
		/// to 0 and are then not sent, so a request that sets neither reaches the peer with both
		/// fields missing.
		/// </summary>
		private int _type;
		/// <summary>
		///  活动类型，0无需配置，1可进阶宠物送， 400战斗送精彩活动，传进去类型，或者活动Id都是可行的方法
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Extra id whose meaning depends on type; 0 is left off the wire.
		/// </summary>
		private int _id;
		/// <summary>
		///  需要传进去的id
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/3
	/// 活动内部申请排名
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_3")]
	[global::System.Serializable]
	public partial class Msg_80_3 : global::ProtoBuf.IExtensible
	{
		public Msg_80_3() { }

		private int _actId;
		/// <summary>
		///  活动Id
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// Undocumented int under the 0-is-omitted rule; its meaning is set by the peer.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// Sent with the rank request; the reply's MActTop has its own ver field under tag 6.
		/// </summary>
		private int _ver;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"ver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int ver
		{
			get { return _ver; }
			set { _ver = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/3
	/// 活动排名
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_3_")]
	[global::System.Serializable]
	public partial class Msg_80_3_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_3_() { }

		/// <summary>
		/// The whole ranking arrives as one nested MActTop. It is null when field 1 is absent, so
		/// readers must check it before touching tops or qsTops.
		/// </summary>
		private MActTop _actTop;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(MActTop))]
		public MActTop actTop
		{
			get { return _actTop; }
			set { _actTop = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/4
	/// 请求独特活动剩余时间
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_4")]
	[global::System.Serializable]
	public partial class Msg_80_4 : global::ProtoBuf.IExtensible
	{
		public Msg_80_4() { }

		private int _actId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// Remaining-time value as an int; the contract sets no unit, and 0 is not written.
		/// </summary>
		private int _lastTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lastTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int lastTime
		{
			get { return _lastTime; }
			set { _lastTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/4
	/// 推送独特活动剩余时间
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_4_")]
	[global::System.Serializable]
	public partial class Msg_80_4_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_4_() { }

		/// <summary>
		/// Same element type as Msg_80_1_.jilus, appended in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MActJiLuObj> _jilus = new global::System.Collections.Generic.List<MActJiLuObj>();
		[global::ProtoBuf.ProtoMember(1, Name = @"jilus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MActJiLuObj> jilus
		{
			get { return _jilus; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/5
	/// 红点
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_5")]
	[global::System.Serializable]
	public partial class Msg_80_5 : global::ProtoBuf.IExtensible
	{
		public Msg_80_5() { }

		/// <summary>
		/// The -1 value for all icons is negative, so it is sent as a ten-byte varint. 0 is not
		/// sent at all and reads as absent, which keeps it distinct from -1.
		/// </summary>
		private int _mainiconid;
		/// <summary>
		///  -1 表示请求所有的活动图标的红点情况：返回Msg_80_5
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mainiconid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int mainiconid
		{
			get { return _mainiconid; }
			set { _mainiconid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/5
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_5_")]
	[global::System.Serializable]
	public partial class Msg_80_5_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_5_() { }

		/// <summary>
		/// 0 is not written, so a reply carrying 0 and a reply missing the field look the same.
		/// </summary>
		private int _openuiid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"openuiid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int openuiid
		{
			get { return _openuiid; }
			set { _openuiid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/0
	/// 当 activityid 为6 的红点为 1时 需要以下数据 红点为 others
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_6_")]
	[global::System.Serializable]
	public partial class Msg_80_6_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_6_() { }

		/// <summary>
		/// Repeated int without packing, so each value is written as its own tag plus varint: three
		/// red points of 1, 0, 1 take six bytes, and each negative entry takes eleven.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _redpoints = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"redpoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> redpoints
		{
			get { return _redpoints; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/7
	///  红点更新推送 活动id 为红点id
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_7_")]
	[global::System.Serializable]
	public partial class Msg_80_7_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_7_() { }

		private int _actId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"actId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int actId
		{
			get { return _actId; }
			set { _actId = value; }
		}
		/// <summary>
		/// The doc comment makes actId double as the red-point id. A redpoint of 0 is not written,
		/// so a push that sets it to 0 carries only actId.
		/// </summary>
		private int _redpoint;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"redpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int redpoint
		{
			get { return _redpoint; }
			set { _redpoint = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/51
	///  惊喜宝箱取消时发送
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_51")]
	[global::System.Serializable]
	public partial class Msg_80_51 : global::ProtoBuf.IExtensible
	{
		public Msg_80_51() { }

		private int _boxid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int boxid
		{
			get { return _boxid; }
			set { _boxid = value; }
		}
		/// <summary>
		/// Only 0 and 1 are described; 0, the non-off state, is what an unset field sends.
		/// </summary>
		private int _type;
		/// <summary>
		///  0: 非off状态
		///  1: off状态
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/51
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_51_")]
	[global::System.Serializable]
	public partial class Msg_80_51_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_51_() { }

		/// <summary>
		/// 0 is left off the wire and reads the same as unset.
		/// </summary>
		private int _boxset;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"boxset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int boxset
		{
			get { return _boxset; }
			set { _boxset = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/52
	///  提示是否根据悬浮窗口距离判断
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_52_")]
	[global::System.Serializable]
	public partial class Msg_80_52_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_52_() { }

		/// <summary>
		/// "" is the default and is not written, so an absent tell reads as empty.
		/// </summary>
		private string _tell = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tell", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string tell
		{
			get { return _tell; }
			set { _tell = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/53
	///  发送当前页面的 icons
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_53_")]
	[global::System.Serializable]
	public partial class Msg_80_53_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_53_() { }

		/// <summary>
		/// Same MMainIconObj element type as Msg_80_0_.icons, appended in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MMainIconObj> _icons = new global::System.Collections.Generic.List<MMainIconObj>();
		[global::ProtoBuf.ProtoMember(1, Name = @"icons", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MMainIconObj> icons
		{
			get { return _icons; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/54
	///  发送给服务器的label 需要打开的名字
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_54")]
	[global::System.Serializable]
	public partial class Msg_80_54 : global::ProtoBuf.IExtensible
	{
		public Msg_80_54() { }

		/// <summary>
		/// A "" name is not written, so an unset name reaches the server as an absent field.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	///  port 80/54
	///  返回服务器label 对应的追踪id 和情况
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"Msg_80_54_")]
	[global::System.Serializable]
	public partial class Msg_80_54_ : global::ProtoBuf.IExtensible
	{
		public Msg_80_54_() { }

		/// <summary>
		/// The only field in this reply is a string name, defaulting to "".
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
