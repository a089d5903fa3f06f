/*
 * Sends the input as a new account number when it parses as a long, then clears the field; setTips
 * shows a given tip.
 */
using game;
using UnityEngine;

public class UIInfoUpdate : MonoBehaviour {
    public UIInput input;
    public UILabel lab_tips;
    public void ClickOnChange() {
        long phone;
        if (long.TryParse(input.value, out phone)) {
            HandleMessage.SendUpdatePhone(DontDestroy.game,phone,0);
            input.value = "";
            input.isSelected = false;
        }
        else
        {
            DontDestroy.ShowTips("请输新的帐号！");
        }
    }

    private void Start() {

    }

    public void setTips(string tips)
    {
        // A null or empty tip leaves the previous text in place.
        if(!string.IsNullOrEmpty(tips))
        {
            lab_tips.text = tips;
        }
    }
}
