using Xunit;

public class FamilyTests
{
	const string FamilyIcon = @"
on connect 2060 -> 80/0 {""icons"":[{""id"":7,""showtype"":2}]}
";
	const string Icon7 = "call MainScene/Camera/UI/MainMenu/tran_actMainIcons/MainIconServerBut ClickOnButton";

	[Fact]
	public void WithoutAFamilyTheIconOpensTheSearchWithTheRecommendedFamily()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + @"
on 30/1 -> 30/1 {""type"":1,""familyId"":12,""familyName"":""Tigers"",""level"":3,""builderName"":""Bob"",""createNeedGold"":500}
"))
		{
			session.Run(Icon7, "wait 2");
			string screen = session.Show("UIFamily");

			Assert.Contains("lab_tips label=\"推荐家族\"", screen);
			Assert.Contains("lab_createNeed label=\"（花费500欢乐币创建家族）\"", screen);
			Assert.Contains("lab_builder label=\"Bob\"", screen);
			Assert.Equal(0, ((game.GFamily.Msg_30_1)session.Received(30, 1)[0].Body).familyId);
		}
	}

	[Fact]
	public void SearchingByIdShowsTheFoundFamilyAndAskingToJoinOrCreatingSendsIt()
	{
		using (Session session = Session.LoggedIn(FamilyIcon + @"
on 30/1 -> 30/1 {""type"":1,""familyId"":0}
on 30/2 -> 30/2 tis ""created""
"))
		{
			session.Run(Icon7, "wait 2", "type UIFamily/obj_find/input 12345", "call UIFamily/obj_find ClickOnSubmit", "wait 1");
			session.Server.Push("lobby", @"30/1 {""type"":0,""familyId"":12345,""familyName"":""Lions"",""level"":4,""builderName"":""Cat""}");
			session.Run("wait 2");
			string screen = session.Show("UIFamily");
			Assert.Contains("lab_tips label=\"查找到家族【Lions】\"", screen);
			Assert.Contains("lab_level label=\"4\"", screen);
			Assert.Equal(12345, ((game.GFamily.Msg_30_1)session.Received(30, 1)[1].Body).familyId);

			session.Run("call UIFamily/obj_find ClickOnAskAdd", "type UIFamily/obj_find/input_c Bears", "call UIFamily/obj_find ClickOnCreate", "wait 2");
			game.GFamily.Msg_30_4 ask = (game.GFamily.Msg_30_4)session.Received(30, 4)[0].Body;
			Assert.Equal(12345, ask.familyId);
			Assert.Equal(0, ask.type);
			Assert.Equal("Bears", ((game.GFamily.Msg_30_2)session.Received(30, 2)[0].Body).name);
			Assert.Contains("label=\"created\"", session.Show("UIAlert"));
		}
	}

	[Fact]
	public void FamilyWarListsTodaysFamiliesAndSignsUp()
	{
		using (Session session = Session.LoggedIn(@"
on 30/15 -> 30/15 {""zhan"":{""version"":3,""baoMingDou"":1000,""jiangjin"":5000,""todays"":[{""familyId"":5,""familyName"":""Tigers"",""jifen"":90},{""familyId"":6,""familyName"":""Lions"",""jifen"":70}]}}
"))
		{
			session.Run("call MainScene/Camera/UI/MainMenu ClickOnFamiyZhan", "wait 2");
			string screen = session.Show("UIFamilyZhan");

			Assert.Contains("lab_tell label=\"(报名费用：1000豆,由家族仓库扣除)\"", screen);
			Assert.Contains("zhanobj2", screen);
			Assert.Contains("lab_name label=\"Lions\"", screen);
			Assert.Contains("lab_jiangjin label=\"5000\"", screen);

			session.Run("call UIFamilyZhan ClickOnBaoMing", "wait 1");
			Assert.Single(session.Received(30, 16));
		}
	}
}
