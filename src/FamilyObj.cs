/*
 * Fills one row of a family member list: name, jifen, a rank title from FamilyUtils, the list
 * index, jfLevel, and a scaled head icon built from a prefab. The row's action buttons come from
 * comparing the viewer's zhiwei with this member's. An online marker is read from the role's set
 * of online codes. The click handlers open the member's profile, raise a two-button prompt tied to
 * this row, or send a family action code with the member's uid.
 */
using game.GFamily;
using UnityEngine;

public class FamilyObj : MonoBehaviour
{

    MFamilyObj obj;

    Family family;

    public Transform butsTran;

    public Transform tran_head;

    public GameObject prefab_head;

    public UILabel lab_name;

    public UILabel lab_gx;

    public UILabel lab_zw;

    public UISprite spx_online;

    public UILabel lab_index;

    public UILabel lab_xj;

    string memberName;

    public void init(int index,MFamilyObj obj,MFamilyObj myObj,Family family)
    {
        this.obj = obj;
        this.family = family;
        this.memberName = obj.name;
        lab_name.text = obj.name;
        lab_gx.text = obj.jifen.ToString();
        lab_zw.text = FamilyUtils.getZhiWeiByLevel(obj.zhiwei);
        lab_index.text = index.ToString();
        // jfLevel is shown one-based, so a stored 0 displays as 1.
        lab_xj.text = (obj.jfLevel + 1).ToString();

        GameObject headObj = GameObject.Instantiate(prefab_head);
        headObj.transform.parent = tran_head;
        headObj.transform.localScale = new Vector3(0.7f, 0.7f, 1);
        headObj.transform.localPosition = new Vector3(0, 0, 0);
        headObj.transform.GetComponent<HeadObj>().init(obj.uid, obj.sex, obj.head, 0, "mainheadbg",obj.wxHeadUrl, obj.headbg);
        
        // Buttons show only when the viewer's zhiwei is strictly smaller than the member's. They
        // stay hidden when the viewer is not in the list, and on the viewer's own row, where the
        // two values are equal.
        if (myObj == null || myObj.zhiwei >= obj.zhiwei)
        {
            butsTran.gameObject.SetActive(false);
        } else
        {
            // A viewer with zhiwei 1 gets type1 for a zhiwei 3 member and type0 for anyone else.
            // Every other qualifying viewer gets type2. Only one child is switched on here, and
            // the others are left as the prefab has them.
            if(myObj.zhiwei == 1)
            {
                if(obj.zhiwei == 3)
                {
                    butsTran.Find("type1").gameObject.SetActive(true);
                } else
                {
                    butsTran.Find("type0").gameObject.SetActive(true);
                }
            } else
            {
                butsTran.Find("type2").gameObject.SetActive(true);
            }
        }

        if (Game.role.fOnlines != null)
        {
            // fOnlines holds uid*10 plus a state digit. For uid 42, code 420 selects
            // icon_gamestate0 and 421 selects icon_gamestate1. If both codes are present, state 0
            // wins.
            if (Game.role.fOnlines.Contains(obj.uid * 10 )  || Game.role.fOnlines.Contains(obj.uid * 10 + 1))
            {
                spx_online.gameObject.SetActive(true);
                if(Game.role.fOnlines.Contains(obj.uid * 10))
                {
                    spx_online.spriteName = "icon_gamestate0";
                } else
                {
                    spx_online.spriteName = "icon_gamestate1";
                }
                
            } else
            {
                spx_online.gameObject.SetActive(false);
            }
        } else
        {
            spx_online.gameObject.SetActive(false);
        }


    }

    public void ClickOnHead()
    {
        UISeeOther.SeeOther(DontDestroy.game,
            obj.uid, InfoButObj.EnumInfo.Type_Family);
    }

    /// <summary>
    /// This only shows the prompt. The request itself goes out from ClickOnYiJiaoOk, which sends
    /// code 6.
    /// </summary>
    public void ClickOnYiJiao()
    {
        TipsTwoButs.ShowTips(gameObject,
            2,
            "您是否真的要花1000币移交族长位置给【" + memberName + "】？", 0, null, null);
    }

    public void ClickOnTiChu()
    {
        TipsTwoButs.ShowTips(gameObject,
            1,
            "您是否真的要踢除家族成员【" + memberName + "】？", 0, null, null);
    }

    public void ClickOnYiJiaoOk()
    {
        HandleMessage.SendDoFamilyObj(DontDestroy.game, 6, obj.uid);
    }

    public void ClickOnTiChuOk()
    {
        HandleMessage.SendDoFamilyObj(DontDestroy.game, 3, obj.uid);
    }

    /// <summary>
    /// Codes 4 and 5 are sent directly with no prompt, unlike 6 and 3.
    /// </summary>
    public void ClickOnTiSheng()
    {
        HandleMessage.SendDoFamilyObj(DontDestroy.game, 4, obj.uid);
    }

    public void ClickOnTiShengCancel()
    {
        HandleMessage.SendDoFamilyObj(DontDestroy.game, 5, obj.uid);
    }

}
