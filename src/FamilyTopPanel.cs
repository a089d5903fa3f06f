/*
 * Builds the family ranking view from Game.role.familyTop. The viewer's own entry goes in its own
 * slot, then every ranked entry goes under the list, each as a TopObj row made from one prefab.
 * Start does this only when the data is already cached, and init can also be called directly with
 * fresh data.
 */
using game;
using game.GFamily;
using UnityEngine;

public class FamilyTopPanel : MonoBehaviour {
    public GameObject top_prefab;

    public Transform tran_myTop;

    public Transform tran_list;

    public UILabel lab_none;

    // Use this for initialization
    void Start ()
    {
        if (Game.role.familyTop != null)
        {
            init(Game.role.familyTop);
        }
	}

    public void init(MFamilyTopObj top)
    {
        if (top.myTop != null)
        {
            setTopObj(top.myTop, tran_myTop, "icon_topself");
            lab_none.gameObject.SetActive(false);
        } else
        {
            // With no own entry, a placeholder label is shown instead.
            lab_none.gameObject.SetActive(true);
        }

        foreach (MTopObj mobj in top.tops)
        {
            string spname = null;
            // Entries are matched against the role's familyId, so the viewer's own family is also
            // marked icon_topself inside the list. Other entries get a null sprite name.
            if (mobj.uid == Game.role.roleObj.familyId)
            {
                spname = "icon_topself";
            }

            setTopObj(mobj, tran_list, spname);
        }
    }

    private void setTopObj(MTopObj mobj, Transform parent, string spname)
    {
        GameObject obj = GameObject.Instantiate(top_prefab);
        obj.transform.parent = parent;
        obj.GetComponent<TopObj>().init(5, mobj, spname, false);
        obj.transform.localScale = new Vector3(1, 1, 1);
        obj.transform.localPosition = new Vector3(0, 0, 0);
    }

}
