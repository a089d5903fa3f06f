/*
 * A two-button confirm dialog shared by many screens. ShowTips reuses the scene object named
 * UITipsTwoButs or loads it from a prefab, then init stores caller, type, id and url. ClickOnOk
 * opens the url if one is set, otherwise it acts on type, and both buttons destroy the dialog. The
 * dialog is found by name, so calling ShowTips while it is open overwrites the stored state.
 */
using game;
using UnityEngine;

//intent:1：剔除，2：移交，3：登录失败处理
public class TipsTwoButs : MonoBehaviour {
    public UILabel lab_tell;
    public UISprite spx_but;

    private long id;
    private int type;
    GameObject caller;
    private string url;

	/// <summary>
	/// Private, so ShowTips is the only way in; an empty okSpriteName keeps the prefab's own button
	/// sprite.
	/// </summary>
	private void init(GameObject caller, int type, string tips, long id, string url,string okSpriteName)
    {
        this.lab_tell.text = tips;
        this.type = type;
        this.caller = caller;
        this.id = id;
        this.url = url;
        if (!string.IsNullOrEmpty(okSpriteName))
        {
            this.spx_but.spriteName = okSpriteName;
        }
    }

    public static void ShowTips(GameObject caller, int type, string tips, long id, string url,string okSpriteName)
    {
        // GameObject.Find returns only active objects, so an inactive dialog instance is not
        // reused.
        GameObject tran_root = GameObject.Find("UITipsTwoButs");
        if (tran_root == null)
        {
            tran_root = Instantiate(Resources.Load("Prefabs/" + "UITipsTwoButs")) as GameObject;
            // The name is set so that the next Find locates this instance.
            tran_root.name = "UITipsTwoButs";
        }
        tran_root.GetComponent<TipsTwoButs>().init(caller, type, tips, id, url, okSpriteName);
        tran_root.transform.localScale = new Vector3(1f, 1f, 1f);
        tran_root.transform.localPosition = new Vector3(0f, 0f, 0f);
    }

    public void ClickOnOk()
    {
        // A non-empty url takes precedence, so no type action runs when one is given.
        if (!string.IsNullOrEmpty(url))
        {
            Application.OpenURL(url);
        }else
        if (type == 1)
        {
            // Types 1, 2, 3 and 7 need caller to carry the matching component; other types ignore
            // caller.
            caller.GetComponent<FamilyObj>().ClickOnTiChuOk();
        }else
        if (type == 2)
        {
            caller.GetComponent<FamilyObj>().ClickOnYiJiaoOk();
        }else
        if (type == 3)
        {
            caller.GetComponent<LoadLogin>().ClickOnYiJiaoOk();
        }else
        if (type == 4)
        {
            //天降五人
            HandleMessage.SendTwoButChoiseOk(DontDestroy.game,id);
        }else
        if (type == 5)
        {
            //认输
            HandleMessage.sendMsg(DontDestroy.game, 10, 16, null);
        }else
        if (type == 6)
        {
            //钻石不足
            MainStore.ShowStore(2);
        }else
        if (type == 7)
        {
            //分手
            caller.GetComponent<UIQianShou>().ClickFenShouOk();
        }else
        if (type == 8)
        {
            //离开家族
            HandleMessage.SendDoOther(DontDestroy.game, id, 7);
        }

        // Types outside 1 to 8 do nothing but still close the dialog.
        ClickOnCancel();
    }

    public void ClickOnCancel()
    {
        Destroy(this.gameObject);
    }
}
