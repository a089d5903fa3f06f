/*
 * Sex picker: init marks the chosen option, enables the change button only when the choice differs
 * from the current sex, and ClickOnXiuGai sends that choice.
 */
using game;
using UnityEngine;

public class UIInfoSex : MonoBehaviour {
    public UISprite spx_head;
    public UISprite spx_nan;
    public UISprite spx_nv;
    public UISprite spx_but;
    private int choise;

    private void Start() {
        // -1 means start from the saved sex.
        init(-1);
    }

    public void init(int set) {
        choise = set;
        if (choise == -1) {
            choise = Game.role.roleObj.sex;
        }

        // 0 marks the nv option and any other value the nan option; ClickOnNan passes 1 and
        // ClickOnNv passes 0.
        if (choise == 0) {
            spx_nan.spriteName = "icon_xuanoff";
            spx_nv.spriteName = "icon_xuanon";
        } else {
            spx_nan.spriteName = "icon_xuanon";
            spx_nv.spriteName = "icon_xuanoff";
        }
        if(choise == Game.role.roleObj.sex) {
            
            spx_but.GetComponent<BoxCollider>().enabled = false;
            spx_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Disabled, true);
        }
        else
        {
            spx_but.GetComponent<BoxCollider>().enabled = true;
            spx_but.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal,true);
        }

        // The preview head follows the saved sex, not the pending choice.
        string headstr = "icon_nv";
        if (Game.role.roleObj.sex == 1) {
            headstr = "icon_nan";
        }
        spx_head.spriteName = headstr+ Game.role.roleObj.head;

        // After one change, the Lab_tell hint becomes the paid-change notice.
        if(Game.role.roleObj.changeSexNum > 0)
        {
            string changeStr = "（您已经免费改过一次性别,再次修改将花费500欢乐币）";
            transform.Find("Lab_tell").GetComponent<UILabel>().text = changeStr;
        }
    }

    public void ClickOnNan() {
        init(1);
    }

    public void ClickOnNv() {
        init(0);
    }

    public void ClickOnXiuGai() {
        HandleMessage.SendChangeSex(DontDestroy.game,choise);
    }
}
