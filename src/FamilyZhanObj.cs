/*
 * One row of a family ranking list. It shows the rank, family name, jifen and qianming, and marks
 * the viewer's own family. On click it opens that family's page and closes the ranking window that
 * built it.
 */
using game.GFamily;
using UnityEngine;

public class FamilyZhanObj : MonoBehaviour {

    public UILabel lab_index;

    public UILabel lab_name;

    public UILabel lab_jifen;

    public UISprite spx_self;

    public UILabel lab_qianming;

    int fid;

    UIFamilyZhan uiZhan;
    public void init(UIFamilyZhan zhan,int top, MFamilyZhanObj obj)
    {

        this.lab_index.text = top.ToString();
        this.lab_name.text = obj.familyName;
        this.lab_jifen.text = obj.jifen.ToString();
        this.lab_qianming.text = obj.qianming;
        this.fid = obj.familyId;
        this.uiZhan = zhan;
        if (obj.familyId == Game.role.roleObj.familyId)
        {
            spx_self.gameObject.SetActive(true);
        } else
        {
            spx_self.gameObject.SetActive(false);
        }

    }

    public void ClickOnFamily()
    {

        // The family view is requested first. If uiZhan is null, nothing is closed.
        UIFamily.ShowFamily(fid);

        if (uiZhan != null)
        {
            GameObject.Destroy(uiZhan.gameObject);
        }

    }
}
