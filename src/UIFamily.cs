/*
 * Opens the family window. ShowFamily(int) decides what to request: with id 0 and no family, it
 * shows cached recommendations or asks for a list. With id 0 and a cached family, it sends message
 * 30/22. Otherwise it requests the given id or the role's own family. ShowFamily(MFamily, body)
 * rebuilds the single UIFamily object from a prefab, showing the family view when a family is
 * given and the find view when it is null.
 */
using game.GFamily;
using UnityEngine;

public class UIFamily : IWindowHandler
{
    public GameObject obj_family;

    public GameObject obj_find;

    public void updateFamilyRoles()
    {
        if (obj_family != null)
        {
            obj_family.GetComponent<Family>().updateFamilyRoles();
        }
    }

    public static void ShowFamily(MFamily family, Msg_30_1_ body)
    {
        {
            // Any existing window is destroyed first, so only one object named UIFamily is kept.
            // Destroy is deferred, so both objects exist until the frame ends.
            GameObject obj = GameObject.Find("UIFamily");
            if (obj != null)
            {
                GameObject.Destroy(obj);
            }

        }
        UIFamily uiF;

        GameObject prefab = Resources.Load("Prefabs/UIFamily") as GameObject;
        GameObject tmpObj = GameObject.Instantiate(prefab);
        tmpObj.name = "UIFamily";
        uiF = tmpObj.GetComponent<UIFamily>();
        if (family == null)
        {
            uiF.obj_family.SetActive(false);
            uiF.obj_find.SetActive(true);
            uiF.obj_find.GetComponent<UIFindFamily>().init(body);
        }
        else
        {
            uiF.obj_family.SetActive(true);
            uiF.obj_find.SetActive(false);
            uiF.obj_family.GetComponent<Family>().init(family);
        }

        tmpObj.transform.localScale = new Vector3(1, 1, 1);
        tmpObj.transform.localPosition = new Vector3(0, 0, 0);
    }

    public void ClickOnSeeGongXian()
    {
        HandleMessage.SendSeeFamilyButTell(3, Game.role.roleObj.familyId);
    }

    public static void ShowFamily(int familyId)
    {
        if (familyId == 0)
        {
            if (Game.role.roleObj.familyId == 0)
            { // 没有家族
                if (Game.role.tuiJianFamily != null)
                {
                    ShowFamily(null, Game.role.tuiJianFamily);
                    return;
                }
                HandleMessage.SendFindFamily(DontDestroy.game, 0);
                return;
            }
            else
            {
                if (Game.role.family != null)
                {
                    HandleMessage.sendMsg(DontDestroy.game, 30, 22, null);
                    return;
                }
            }
            // Reached when the role has a family but none is cached, so the role's own id is
            // requested.
            familyId = Game.role.roleObj.familyId;
        }

        HandleMessage.SendSeeFamily(DontDestroy.game, familyId);
    }

}
