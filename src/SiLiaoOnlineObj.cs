/*
 * A single entry in a friend picker. init stores the friend and the two chat views it belongs to.
 * A tap mentions the friend in the first open panel, checked in the order panel 4, 3, then 2.
 * Panel 4 switches the private-chat target; panels 3 and 2 append "@name " to their input text.
 */
using game;
using UnityEngine;

public class SiLiaoOnlineObj : MonoBehaviour {

    private MFriendObj fobj;
    public UILabel lab_name;
    private UIWorldChat uiWorldChat;
    private UISiLiaoOnline uiOnline;

    public void init(MFriendObj fobj, UIWorldChat uiWorldChat, UISiLiaoOnline uiOnline)
    {
        this.fobj = fobj;
        // The label shows " @ " before the friend's name.
        this.lab_name.text =" @ "+ fobj.name;
        this.uiWorldChat = uiWorldChat;
        this.uiOnline = uiOnline;
    }

    public void ClickOnFriend()
    {
        if (uiWorldChat.obj_pannel4.activeSelf)
        {
            //私聊面板
           uiWorldChat.obj_pannel4.GetComponent<UISiLiao>().setCurSiLiaoObj(fobj.uid, fobj.name);
           
        }else
        if (uiWorldChat.obj_pannel3.activeSelf)
        {
            //家族面板
           uiWorldChat.familyInput.value = uiWorldChat.familyInput.value+"@"+fobj.name+" ";
        }
        else
        if (uiWorldChat.obj_pannel2.activeSelf)
        {
            //喇叭面板
            uiWorldChat.labaInput.value = uiWorldChat.labaInput.value + "@" + fobj.name + " ";
        }
        // The picker is destroyed even when no panel was active, so it closes without inserting
        // anything.
        Destroy(uiOnline.gameObject);
    }
}
