/*
 * Shows one trophy-winner entry with name, family name, rank text and head. It keeps the player's
 * uid so that a tap on the name opens that player's profile.
 */
using UnityEngine;
using game;

public class TopJiangBeiObj : MonoBehaviour {
    public Transform tranRole;
    public UILabel lab_name;
    public UILabel lab_fname;
    public UILabel lab_index;
    public GameObject obj_headPrefab;

    private long uid;


    public void init(MTopObj top,int index)
    {
        this.uid = top.uid;
        this.lab_name.text = top.name;
        if (!string.IsNullOrEmpty(top.familyName))
        {
            // An empty family name leaves the label's existing text as it is.
            this.lab_fname.text = top.familyName;
        }
        if (top.idxDesc != "")
        {
            lab_index.text = top.idxDesc;
        }
        else
        {
            string[] tit = { "前一位", "前二位", "前三位", "前四位", "前五位" };
            // The fallback label is valid only for index 0 to 4; any other index throws
            // IndexOutOfRangeException.
            lab_index.text = tit[index];
        }
        //头像
        GameObject headObj = null;
        // Reusing the child named headObj keeps repeated init calls from stacking extra heads.
        Transform headObjTran = tranRole.Find("headObj");
        if (headObjTran == null)
        {
            headObj = Instantiate(obj_headPrefab);
            headObj.transform.parent = tranRole;
            headObj.name = "headObj";
        }
        else
        {
            headObj = headObjTran.gameObject;
        }

        headObj.GetComponent<HeadObj>().init(top.uid,top.sex,top.head,top.viplevel,"mainheadbg",top.wxHeadUrl, top.headbg);
        headObj.transform.localScale = new Vector3(0.6f, 0.6f, 1f);
        headObj.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void ClickOnName()
    {
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);
    }
}
