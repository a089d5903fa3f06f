/*
 * Nickname panel: shows the current name and sends the input text as a change or a recovery
 * request; empty input only shows a tip.
 */
using game;
using UnityEngine;

public class UIInfoName : MonoBehaviour {
    public UILabel lab_name;
    public UILabel lab_newName;
    public UIInput input;

    private void Start() {
        init();
        input.value = "";
    }

    public void init() {
        if (Game.role.roleObj == null) {
            return;
        }
        lab_name.text = Game.role.roleObj.name;
        // After the first change, the Lab_tell hint is replaced with the paid-change notice.
        if(Game.role.roleObj.changeNameNum > 0)
        {
            string changeStr = "（您已经免费改过一次昵称,再次修改将花费500欢乐币）";
            transform.Find("Lab_tell").GetComponent<UILabel>().text = changeStr;
        }
    }

    public void ClickOnChangeName() {
        changeName(0);
    }

    public void ClieckOnFindName() {
        changeName(1);
    }
    /// <param name="type">0修改名字  1找回破损的名字</param>
    private void changeName(int type) {
        // Only emptiness is checked before sending; the text goes as typed, and the field is
        // deselected afterwards.
        if(!string.IsNullOrEmpty(input.value)) {
            HandleMessage.SendChangeName(DontDestroy.game,type, input.value);
            input.isSelected = false;
        } else {
            DontDestroy.ShowTips("请输入您的新昵称,7个字符以内");
        }
    }
}
