/*
 * Fills one leaderboard row from an MTopObj for a board type and handles the row's taps. Types 0,
 * 1 and 2 look up day, week and month rewards in Game.role.topData. Type 5 rows represent
 * families: they show a packed member count and skip the head. ClickOnTop opens a family or a
 * player. ClickOnJiangBei asks for trophy records. ClickOnAwradTell asks for the reward
 * description, and setAwardTell swaps the reward amount for fixed text.
 */
using game;
using UnityEngine;

public class TopObj : MonoBehaviour {

    public GameObject obj_headPrefab;
    public UILabel lab_name;
    public GameObject no;
    public Transform tran_head;
    public UILabel lab_value;
    public UILabel lab_awrad;
    public UILabel lab_awradTell;
    public UISprite spx_self;
    public UILabel lab_family;
    public UILabel lab_fpNum;
    public UILabel lab_fqianming;
    public GameObject lab_jiangBei;

    private long uid;
    private int type;
    private int topIndex;

	void Start () {
	
	}
	
    public void init(int type,MTopObj top,string selfName,bool showJiangBei)
    {
        topIndex = top.index;
        this.type = type;
        uid = top.uid;
        lab_name.text = top.name;
        lab_awrad.text = "";
        lab_awradTell.gameObject.SetActive(false);
        
        if (top.uid == Game.role.roleObj.uid)
        {
            // The viewer's own row uses icon_topself, whatever selfName was passed in.
            selfName = "icon_topself";
        }
        if (showJiangBei)
        {
            lab_jiangBei.SetActive(true);
        }
        else
        {
            lab_jiangBei.SetActive(false);
        }
        if (!string.IsNullOrEmpty(selfName))
        {
            spx_self.gameObject.SetActive(true);
            spx_self.spriteName = selfName;
        }
        else
        {
            spx_self.gameObject.SetActive(false);
        }
        // Ranks 1 to 3 use the sprites icon_top_1 to icon_top_3; any other rank, including 0, is
        // shown as a number.
        if (top.index <= 3 && top.index > 0)
        {
            no.transform.Find("lab_NO").gameObject.SetActive(false);
            no.transform.Find("spx_NO").gameObject.SetActive(true);
            no.transform.Find("spx_NO").GetComponent<UISprite>().spriteName = "icon_top_" + top.index;
        }
        else
        {
            no.transform.Find("lab_NO").gameObject.SetActive(true);
            no.transform.Find("spx_NO").gameObject.SetActive(false);
            no.transform.Find("lab_NO").GetComponent<UILabel>().text = top.index + "";
        }
        if (type != 5)
        {
            // For every type except 5, missing topData or an empty daygives stops init here,
            // leaving the value, head and family labels unset, even for weekly or monthly boards.
            if (Game.role.topData == null || Game.role.topData.daygives.Count == 0)
            {
                return;
            }
        }
        if (type == 1 && top.index > 0)
        {
            //周积分
            if (top.index <= 20)
            {
                lab_awrad.text = getDouStr(Game.role.topData.zhougives[top.index - 1]) + "豆";
            }
            else if (top.index <= 30)
            {
                lab_awrad.text = getDouStr(Game.role.topData.zhougives[20]) + "豆";
            }
            else if (top.index <= 40)
            {
                lab_awrad.text = getDouStr(Game.role.topData.zhougives[21]) + "豆";
            }
            else if (top.index <= 50)
            {
                lab_awrad.text = getDouStr(Game.role.topData.zhougives[22]) + "豆";
            }
            else
            {
                lab_awrad.text = "";
            }
           
        }else
        if (type == 0 && top.index > 0)
        {
            //日积分
            if (top.index <= 20)
            {
                lab_awrad.text = getDouStr(Game.role.topData.daygives[top.index - 1]) + "豆";
            }
            else if (top.index <= 30)
            {
                lab_awrad.text = getDouStr(Game.role.topData.daygives[20]) + "豆";
            }
            else if (top.index <= 40)
            {
                lab_awrad.text = getDouStr(Game.role.topData.daygives[21]) + "豆";
            }
            else if (top.index <= 50)
            {
                lab_awrad.text = getDouStr(Game.role.topData.daygives[22]) + "豆";
            }
            else
            {
                lab_awrad.text = "";
            }
           
        }else
        if (type == 2 && top.index > 0)
        {
            //月魅力
            if (top.index <= 3)
            {
                lab_awrad.text = Game.role.topData.monthgives[top.index - 1] + "天";
            }
            else if (top.index <= 10)
            {
                lab_awrad.text = Game.role.topData.monthgives[3]+"天";
            }
            else if (top.index <= 20)
            {
                lab_awrad.text = Game.role.topData.monthgives[4] + "天";
            }
            else if (top.index <= 30)
            {
                lab_awrad.text = Game.role.topData.monthgives[5] + "天";
            }
            else if (top.index <= 40)
            {
                lab_awrad.text = Game.role.topData.monthgives[6] + "天";
            }
            else if (top.index <= 50)
            {
                lab_awrad.text = Game.role.topData.monthgives[7] + "天";
            }
            else
            {
                lab_awrad.text = "";
            }
        }
        // The suffix is chosen by type: 0, 1 and 4 get 积分, 2 and 3 get 赞, 5 gets nothing, and a
        // type above 5 throws. For example, type 2 with value 88 shows "88赞".
        lab_value.text = top.value + "" +( new string[] { "积分", "积分", "赞", "赞", "积分", "" })[type];
        //头像
        if (type != 5)
        {
            GameObject headObj = null;
            // Reusing the child named headObj keeps repeated init calls from stacking extra heads.
            Transform headObjTran = tran_head.Find("headObj");
            if (headObjTran == null)
            {
                headObj = Instantiate(obj_headPrefab);
                headObj.transform.parent = tran_head;
                headObj.name = "headObj";
            }
            else
            {
                headObj = headObjTran.gameObject;
            }
            headObj.GetComponent<HeadObj>().init(top.uid,top.sex,top.head,top.viplevel,"mainheadbg", top.wxHeadUrl, top.headbg);
            headObj.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
            headObj.transform.localPosition = new Vector3(0f, 0f, 0f);
            if (!string.IsNullOrEmpty(top.familyName))
            {
                lab_family.gameObject.SetActive(true);
                lab_family.text = top.familyName;
                // The name label moves up to make room when a family label is shown.
                lab_name.transform.localPosition = new Vector3(80f, 10f, 0f);
            }
            else
            {
                lab_name.transform.localPosition = new Vector3(80f, -5f, 0f);
                lab_family.gameObject.SetActive(false);
            }
        }
        else
        {
            //家族
            lab_fqianming.text = top.familyName;
            if(!string.IsNullOrEmpty(top.familyName))
            {
                lab_fpNum.transform.localPosition = new Vector3(151f,13f,0f);
            }
            else
            {
                lab_fpNum.transform.localPosition = new Vector3(151f, 0f, 0f);
            }
            // On the family board sex packs two numbers, shown as sex/1000 and sex%1000, so 25030
            // shows "25/30".
            lab_fpNum.text = top.sex/1000+"/"+ top.sex%1000;
        }
    }

    public void setAwardTell()
    {
        lab_awradTell.gameObject.SetActive(true);
        lab_awrad.gameObject.SetActive(false);
        if (type == 1)
        {
            lab_awradTell.text = "奖励豆豆";
        }
        else if (type == 2)
        {
            lab_awradTell.text = "奖励会员";
        }
        else if (type == 0)
        {
            lab_awradTell.text = "奖励豆豆";
        }
        else
        {
            // Types other than 0, 1 and 2 end with both the amount label and the tell label
            // hidden.
            lab_awradTell.gameObject.SetActive(false);
        }
    }
     
    /// <summary>
    /// Scales with float division to hundreds, thousands or ten-thousands. 500 gives "5百", 2500
    /// gives "2.5千" and 30000 gives "3万", while values under 100 give fractions such as "0.5百".
    /// </summary>
    private string getDouStr(int dou)
    {
        string str = "";
        if (dou < 1000)
        {
            str = (dou / 100f) + "百";
        }
        else if (dou < 10000)
        {
            str = (dou / 1000f) + "千";
        }
        else
        {
            str = (dou / 10000f) + "万";
        }
        return str;
    }


    public void ClickOnAwradTell()
    {
        HandleMessage.SendGetTopAwardTell(DontDestroy.game, type);
    }

    public void ClickOnTop()
    {
        if (type == 5)
        {
            // On the family board the stored uid is used as the family id and cast to int.
            HandleMessage.SendSeeFamily(DontDestroy.game, (int)uid);
            return;
        }
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);
    }

    public void ClickOnJiangBei()
    {
        int topType = type;
        // Only first place requests its own board type; every other rank requests type 38.
        if (topIndex != 1)
        {
            topType = 38;
        }
        HandleMessage.SendSeeTopJiLu(DontDestroy.game, topType);
    }
}
