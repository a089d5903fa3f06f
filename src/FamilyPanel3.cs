/*
 * Shows the family's notice and its activity feed, newest first, and lets members of high enough
 * rank post a new notice. Start reads Game.role.family once. submit sends the text and also writes
 * it into the label and the cached family, so the panel shows it straight away.
 */
using game.GFamily;
using UnityEngine;

public class FamilyPanel3 : MonoBehaviour
{

    public UIInput input;

    public GameObject FamilyDongTaiObjPrefab;

    public Transform listTran;

    public UILabel lab_gonggao;

    // Use this for initialization
    void Start()
    {
        if (!string.IsNullOrEmpty(Game.role.family.gonggao))
        {
            lab_gonggao.text = Game.role.family.gonggao;
        }
        else
        {
            lab_gonggao.text = "暂时还没有公告";
        }

        for (int i = 0; i < Game.role.family.dongtais.Count; i++)
        {

            // The list is read from the end, so the last stored entry is placed first. With 3
            // entries, i=0 takes index 2.
            MFamilyDongTaiObj mdt = Game.role.family.dongtais[Game.role.family.dongtais.Count - 1 - i];

            GameObject dongTaiObj = GameObject.Instantiate(FamilyDongTaiObjPrefab);
            dongTaiObj.transform.parent = listTran.transform;
            dongTaiObj.transform.localScale = new Vector3(1, 1, 1);
            dongTaiObj.transform.localPosition = new Vector3(0, 0, 0);
            dongTaiObj.GetComponent<FamilyDongTaiObj>().init(mdt);

        }

        listTran.GetComponent<UIGrid>().repositionNow = true;
    }

    public void submit()
    {

        MFamilyObj myobj = FamilyUtils.getFamilyObjByUid(Game.role.family, Game.role.roleObj.uid);
        // Only a zhiwei of 3 or less may post. A viewer missing from the member list, or with a
        // larger zhiwei, returns silently with no tip.
        if (myobj == null || myobj.zhiwei > 3)
        {
            return;
        }

        if (string.IsNullOrEmpty(input.value))
        {
            DontDestroy.ShowTips("请输公告内容");
            return;
        }

        HandleMessage.SendFamilyGongGao(DontDestroy.game, input.value);

        lab_gonggao.text = input.value;

        Game.role.family.gonggao = input.value;
    }
}
