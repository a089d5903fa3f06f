/*
 * The family manager window: renaming, editing the qianming, toggling autoBM, and a two-step JC
 * confirm. ShowFamilyManager creates at most one instance and calls init, which syncs the toggle
 * sprite and qianming label from Game.role.family. The toggle's state lives only in the sprite
 * name; ClickOnAuto reads it to pick the new value, then writes that value to the cached family
 * and sends it. ClickOnJC reveals the confirm tip, and ClickOnJCOK sends message 30/18 and closes
 * both this window and UIFamily.
 */
using UnityEngine;
using game;
using game.GActivity;

public class UIFamilyManager : MonoBehaviour {
    public UIInput mInput;

    public UIInput mInputQianMing;

    public GameObject obj_tips;

    public UISprite spx_auto;

    public UILabel lab_qianming;

    public void submit()
    {
        if (!string.IsNullOrEmpty(mInput.value))
        {
            if (mInput.value.Length <= 0)
            {
                DontDestroy.ShowTips("请您输入新名字不能为空!");
                return;
            }

            HandleMessage.SendFamilyChangeName(DontDestroy.game, mInput.value);
        }
    }

    public void submitQianMing()
    {
        string str = mInputQianMing.value;
        if (!string.IsNullOrEmpty(str))
        {
            HandleMessage.SendFamilyChangeQianMing(DontDestroy.game, str);
            // The cached value is updated at once, so the next init shows it.
            Game.role.family.qianming = str;
        }
    }


    public void init()
    {
        obj_tips.SetActive(false);
        if (Game.role.family != null)
        {
            if (Game.role.family.autoBM == 1)
            {
                spx_auto.GetComponent<UISprite>().spriteName =
                    "icon_xuanon";
            }
            else
            {
                spx_auto.GetComponent<UISprite>().spriteName =
                    "icon_xuanoff";
            }
        }

        if (!string.IsNullOrEmpty(Game.role.family.qianming))
        {
            lab_qianming.text = Game.role.family.qianming;
        } else
        {
            lab_qianming.text = "";
        }
    }

    public void ClickOnClose()
    {
        Destroy(gameObject);
    }

    public void ClickOnJC()
    {
        obj_tips.SetActive(true);
    }

    public void ClickOnJCOK()
    {
        HandleMessage.sendMsg(DontDestroy.game, 30, 18, null);
        // Closes this manager first, then the main family window if it is open.
        ClickOnClose();


        GameObject obj = GameObject.Find("UIFamily");
        if (obj != null)
        {
            GameObject.Destroy(obj);
        }

    }

    public void ClickOnAuto()
    {
        int state = 0;
        // icon_xuanon means 1. A click while on sends 0, and a click while off sends 1.
        if (spx_auto.GetComponent<UISprite>().spriteName.Equals(
                "icon_xuanon"))
        {
            spx_auto.GetComponent<UISprite>().spriteName =
                "icon_xuanoff";
        }
        else
        {
            spx_auto.GetComponent<UISprite>().spriteName =
                "icon_xuanon";
            state = 1;
        }

        Game.role.family.autoBM = state;
        HandleMessage.SendSetFamilyAutoBM(DontDestroy.game, state);
    }

    public void ClickOnJCCancel()
    {
        obj_tips.SetActive(false);
    }

    public static void ShowFamilyManager()
    {
        // An open manager is left as it is and is not refreshed.
        if (GameObject.Find("UIFamilyManager") != null)
        {
            return;
        }

        GameObject prefab = Resources.Load("Prefabs/UIFamilyManager") as GameObject;
        GameObject tmpObj = GameObject.Instantiate(prefab);
        tmpObj.name = "UIFamilyManager";
        tmpObj.GetComponent<UIFamilyManager>().init();
        tmpObj.transform.localScale = new Vector3(1, 1, 1);
        tmpObj.transform.localPosition = new Vector3(0, 0, 0);
    }

}
