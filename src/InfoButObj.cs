/*
 * Drives one action button in the UISeeOther popup, as described by an MInfoButObj. init sets the
 * icon from the button id and shows a remaining-count label for ids 50 and up or for any positive
 * len. A click runs the matching UISeeOther handler for known ids. Other ids are sent to the logic
 * server or to the main connection, depending on isSendLogic. The popup then closes when isClose
 * is 1.
 */
using UnityEngine;
using game;

public class InfoButObj : MonoBehaviour	
{
    public TextureObj texObj;
    public UILabel lab_num;
    
    private UISeeOther seeOther;

    private MInfoButObj infoBut;

    private long otherUid;
    //信息弹框类型
    public enum EnumInfo
    {
		Type_MainFriend = 1,	            //主界面关注
		Type_Rank       = 2,			    //排行榜
		Type_Family     = 3,				//家族
		Type_SiLiao     = 4,				//私聊
        Type_QianShou   = 5,               //签收
        Type_ChangeRole = 6,               //更换角色
        Type_YaoQing    = 7,                 //邀请好友
       
        Type_DelFriend = 8,                 //删除好友界面
        Type_HeadObj = 9,                   //别人头像
		Type_Gaming = 20,                    //正在游戏
        Type_NoGaming = 21					//未在游戏
    }

    public void init(UISeeOther seeOther, long otherUid, MInfoButObj infoBut)
    {
        this.seeOther = seeOther;
        this.infoBut = infoBut;
        this.otherUid = otherUid;
        texObj.setTextrueName(TextureManager.FileDir_InfoBut + infoBut.id);
        // An id of 50 or more shows the label even when len is 0, as "剩余:0".
        if(infoBut.id >= 50 || infoBut.len > 0)
        {
            lab_num.gameObject.SetActive(true);
            lab_num.text = "剩余:" + infoBut.len;
        }
        else
        {
            lab_num.gameObject.SetActive(false);
        }
    }

    public void ClickOnButton()
    {
        if (infoBut.id == 1)
        {
            seeOther.ClickOnQianShou();
        }
        else if (infoBut.id == 2)
        {
            seeOther.ClickOnBaiShi();
        }
        else if (infoBut.id == 3)
        {
            seeOther.ClickOnSong();
        }
        else if (infoBut.id == 5 || infoBut.id == 8)
        {
            seeOther.ClickOnPleaseLeave();
        }
        else if (infoBut.id == 6)
        {
            seeOther.ClickOnAddFriend();
        }
        else if (infoBut.id == 50)
        {
            seeOther.ClickOnZan();
        }
        else if (infoBut.id == 51)
        {
            seeOther.ClickOnDan();
        }
        else if (infoBut.id == 7)
        {
            seeOther.ClickOnChat();
        }
        else if(infoBut.isSendLogic == 1)
        {
            HandleMessage.SendLogicInfoButMsg(UIRoom.game, otherUid, infoBut.id);
        }
        else
        {
            HandleMessage.SendInfoButMsg(DontDestroy.game, otherUid, infoBut.id);
        }
        

        // This check runs after every branch, so a closing button both performs its action and
        // closes the popup.
        if(infoBut.isClose == 1)
        {
            seeOther.ClickOnClose();
        }
    }
}
