/*
 * Fills one row of an activity ranking list in one of three layouts: a single player, a family, or
 * a pair of players. Each init method shows its own layout, hides the other two, calls setCommon
 * for the rank badge, value, reward goods and own-entry highlight, and keeps the uid or uids the
 * click handlers use. setCommon hides the record button, so setShowJilu or setShowShouWei has to
 * be called after an init method for it to show. ClickOnJilu relies on setShowShouWei or setActId
 * having run first.
 */
using game;
using System.Collections.Generic;
using UnityEngine;
using net;
using MiniJSON;

public class ActivityRankObj : MonoBehaviour
{

    public UILabel lab_index;
    public UISprite spx_index;
    public UILabel lab_value;
    public Transform tranGoodList;

    public GameObject obj_self;

    public Transform tranRoleRank;
    public Transform tranFamilyRank;
    public Transform tranQSRank;

    public GameObject obj_jilu;
    /// <summary>
    /// uid1 holds a player uid for role and pair rows but a family id for family rows; uid2 is set
    /// only by initByQSRank.
    /// </summary>
    private long uid1;
    private long uid2;

    /// <summary>
    /// Set only by setShowShouWei, and it switches ClickOnJilu to the top-record request.
    /// </summary>
    private bool jiluShouWei;
    private int actId;

    public void initByRoleRank(MTopObj topObj)
    {
        tranRoleRank.gameObject.SetActive(true);
        tranFamilyRank.gameObject.SetActive(false);
        tranQSRank.gameObject.SetActive(false);

        setCommon(topObj.index, topObj.value.ToString(), topObj.goods, topObj.uid == Game.role.roleObj.uid);
        HeadObj.addHeadObj(tranRoleRank,0.8f, topObj.uid, topObj.sex, topObj.head, topObj.viplevel, "mainheadbg",topObj.wxHeadUrl,topObj.headbg);

        // With a family name the row uses the lab_namef label, whose child label shows the family
        // name; otherwise the plain lab_name label is activated instead.
        if(!string.IsNullOrEmpty(topObj.familyName))
        {
            Transform tranFamily = tranRoleRank.Find("lab_namef");
            tranFamily.gameObject.SetActive(true);
            tranFamily.GetComponent<UILabel>().text = topObj.name;
            tranFamily.Find("lab_fname").GetComponent<UILabel>().text = topObj.familyName;
        }
        else
        {
            Component roleLab = tranRoleRank.Find("lab_name");
            roleLab.gameObject.SetActive(true);
            roleLab.GetComponent<UILabel>().text = topObj.name;
        }
       
        uid1 = topObj.uid;
    }

    public void initByFamilyRank(MTopObj topObj)
    {
        tranFamilyRank.gameObject.SetActive(true);
        tranRoleRank.gameObject.SetActive(false);
        tranQSRank.gameObject.SetActive(false);

        // The own-entry test compares against the player's familyId, because in this layout uid
        // holds a family id.
        setCommon(topObj.index, topObj.value.ToString(), topObj.goods, topObj.uid == Game.role.roleObj.familyId);
        uid1 = topObj.uid;
        tranFamilyRank.Find("lab_name").GetComponent<UILabel>().text = topObj.name;
    }

    public void initByQSRank(MQianShouTopObj topObj)
    {
        tranQSRank.gameObject.SetActive(true);
        tranFamilyRank.gameObject.SetActive(false);
        tranRoleRank.gameObject.SetActive(false);
        // The row counts as the player's own if either member of the pair is the player.
        setCommon(topObj.index, topObj.value.ToString(), topObj.goods, topObj.uid1 == Game.role.roleObj.uid || topObj.uid2 == Game.role.roleObj.uid);
        uid1 = topObj.uid1;
        uid2 = topObj.uid2;
        tranQSRank.Find("lab_name1").GetComponent<UILabel>().text = topObj.name1;
        tranQSRank.Find("lab_name2").GetComponent<UILabel>().text = topObj.name2;
    }

    private void setCommon(int index, string value, List<MGoodObj> goods, bool self)
    {
        obj_jilu.SetActive(false);

        // Ranks 1 to 3 get a sprite such as "icon_top_2" and an empty number label; an index of -1
        // also passes this test, and the self branch below then hides the sprite and shows the
        // text label.
        if (index <= 3)
        {
            spx_index.gameObject.SetActive(true);
            spx_index.spriteName = "icon_top_" + index;
            lab_index.text = "";
        }
        else
        {
            spx_index.gameObject.SetActive(false);
            lab_index.text = index + "";
        }

        if (self)
        {
            obj_self.SetActive(true);
            if(index == -1)
            {
                spx_index.gameObject.SetActive(false);
                lab_index.gameObject.SetActive(true);
                lab_index.text = "未上榜";
            }
        }
        else
        {
            obj_self.SetActive(false);
        }

        lab_value.text = value;

        // The 100 is passed straight through to GoodListObj.showUI together with the reward list.
        GoodListObj.showUI(tranGoodList,100,goods);

    }

    public void setShowJilu()
    {
        obj_jilu.SetActive(true);
    }

    public void setShowShouWei()
    {
        jiluShouWei = true;
        obj_self.SetActive(true);
        obj_jilu.SetActive(true);
        obj_self.GetComponent<UISprite>().spriteName = "icon_topshouwei";
    }
    public void setActId(int actId)
    {
        this.actId = actId;
    }

    public void ClickOnRoleRankName()
    {
        UISeeOther.SeeOther(DontDestroy.game, uid1, InfoButObj.EnumInfo.Type_Rank);
    }

    public void ClienOnFamilyName()
    {
        // The stored family id is cast to int for this request.
        HandleMessage.SendSeeFamily(DontDestroy.game,(int)uid1);
    }

    public void ClickOnQSRankName1()
    {
        UISeeOther.SeeOther(DontDestroy.game, uid1,InfoButObj.EnumInfo.Type_Rank);
    }

    public void ClickOnQSRankName2()
    {
        UISeeOther.SeeOther(DontDestroy.game, uid2, InfoButObj.EnumInfo.Type_Rank);
    }

    public void ClickOnJilu()
    {
        if(jiluShouWei)
        {
            HandleMessage.SendSeeTopJiLu(DontDestroy.game,38);
        }
        else
        {
            HandleMessage.SendDoActRankThing(DontDestroy.game, actId, 3);

        }
    }


  
}
