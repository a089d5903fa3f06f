/*
 * Drives one main-screen icon button. init loads the icon texture for its id and, if a red-point
 * anchor is assigned, creates a RedpointObj bound to the same id. A click first goes to
 * HandlerServerButEvent, which opens a local window or sends a specific request for the ids it
 * knows. Unrecognized ids, and also id 52, then send the raw click id through SendClickMainIcon.
 */
using UnityEngine;

public class MainIconServerBut : MonoBehaviour
{

	/**按钮ID**/
	public int id;

	public Transform tran_redpoint;


	private RedpointObj  redpoint;

	public TextureObj tex_icon;


	void  Start ()
	{
		// An id set in the inspector is applied at Start; id 0 skips setup here and leaves it to
		// an explicit init call.
		if(id !=0)
		{
			init(id);
		}
	}

	public void init(int id)
	{
	
		this.id = id;
		tex_icon.setTextrueName (TextureManager.FileDir_Mainicon+id);
		if (tran_redpoint != null) {
			CommonUtils.copyPrefabObj(tran_redpoint,"RedpointObj", true ).GetComponent<RedpointObj>().setId(id);	
		}
		
	}


	public void ClickOnButton ()
	{
		if(!HandlerServerButEvent (id)){
			HandleMessage.SendClickMainIcon(DontDestroy.game, id);
		}
		
	}

	/// <summary>
	/// Returns true when the id was handled here, so ClickOnButton skips the generic message.
	/// </summary>
	public static bool HandlerServerButEvent (int id)
	{
		if(id == 1){//充值
			MainStore.ShowStore(3);
			return true;
		}else if(id == 2){//帮助
			MainHelp.ShowHelp();
			return true;
		}else if(id == 3){//设置
			// In GameScene with no role address, a message to UIRoom.game replaces the settings
			// window.
			if(Application.loadedLevelName.Equals("GameScene")&&Game.role.address == null)
			{
				HandleMessage.sendMsg (UIRoom.game, 50, 22, null);
			}else{
				MainSet.ShowMainSet();
			}
			return true;
		}else if(id == 4){//战斗活动
			HandleMessage.SendOpenActUI(DontDestroy.game, 30, 0);
			return true;
		}else if(id == 5){//日常活动
			HandleMessage.SendOpenActUI(DontDestroy.game, 10, 0);
			return true;
		}else if(id == 6){//家族战
			UIFamilyZhan.ShowFamilyZhan();
			return true;
		}else if(id == 7){//家族
		
			UIFamily.ShowFamily(0);
			return true;
		}else if(id == 8){//签收
			HandleMessage.SendGetQianShouData(DontDestroy.game);
			return true;
		}else if(id == 9){//好友活动
			HandleMessage.SendOpenActUI(DontDestroy.game, 1, 0);
			return true;
		}else if(id == 10){//角色
			UIRoleJiLu.ShowRoleJiLu();
			return true;
		}else if(id == 20){//信息
			MainInfo.ShowInfo();
			return true;
		}else if(id == 23){//留言
			// If the client version is newer than the role's curSevVersion, id 23 counts as
			// handled but sends nothing.
			if(Game.version > Game.role.curSevVersion){
				return true;
			}
			HandleMessage.SendGetTell(DontDestroy.game, 19);
			return true;
		}else if(id == 50){
			// The fetch returns its text directly. An empty result shows a placeholder tip;
			// otherwise the raw text is wrapped as {"array": ...} before it goes to UIMoreGame.
			string moreGameRes=net.GHttp.getStrByUrl("http://www.games-portal.example/client/user.action?handler=getMoreGames&gameid="+Game.gameId+"&plamid="+Game.plamId+"&var="+Game.version);
			if(string.IsNullOrEmpty(moreGameRes)){
				DontDestroy.ShowTips("更多功能，敬请期待！");
				return true;
			}
			moreGameRes="{\"array\": "+moreGameRes+"}";
			UIMoreGame.ShowMoreGame(moreGameRes);
			return true;
		}else if(id == 51){//小花
			
		
			// Sends 0 when the cached list is null or empty, and 1 when it already has entries.
			if(Game.role.xiaoHuaList == null||Game.role.xiaoHuaList.Count==0)
			{
				HandleMessage.SendGetXiaoHuaData(0);
			}else{
				HandleMessage.SendGetXiaoHuaData(1);
			}
			return true;
		}else if(id == 52){//冠军排行奖励领取
			HandleMessage.SendSeeTop(DontDestroy.game);
		}
	
		
		return false ;
	}
}
