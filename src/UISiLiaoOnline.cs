/*
 * Picker panel listing players for uiWorldChat to act on. showOnlineList opens it only when no
 * UISiLiaoOnline object exists. init uses all of Game.role.friends when type is 4 and
 * uiWorldChat.getOnlineFriends() otherwise. setList copies that list, orders it with
 * UIFriend.orderList and creates one SiLiaoOnlineObj row per player, each linked to uiWorldChat
 * and to this panel.
 */
using System.Collections.Generic;
using UnityEngine;
using game;

public class UISiLiaoOnline : MonoBehaviour {

    public GameObject onlineObjPrefab;

    public Transform tranList;

    public UILabel lab_noonline;

    /// <summary>
    /// type 4 selects the full friend list. It also decides whether the empty-list label gets
    /// replacement text.
    /// </summary>
    private int type;

    public void init(UIWorldChat uiWorldChat, int type)
    {
        this.type = type;
        List<MFriendObj> friends = Game.role.friends;
        if(type != 4)
        {
            friends = uiWorldChat.getOnlineFriends();
        }
        setList(uiWorldChat, friends);
    }

    private void setList(UIWorldChat uiWorldChat, List<MFriendObj> friends)
    {
        int len = friends.Count;
        int startIndex = 0;
        // With no players the label is shown; for type 4 it keeps its prefab text.
        if (len <= 0)
        {
            lab_noonline.gameObject.SetActive(true);
            if(type != 4)
            {
                lab_noonline.text = "当前没有符合条件的玩家可以@";
            }
            return;
        }
        lab_noonline.gameObject.SetActive(false);
        List<MFriendObj> onlines = new List<MFriendObj>();
        for(int i = startIndex; i < friends.Count; i++)
        {
            onlines.Add(friends[i]);
        }
        onlines = UIFriend.orderList(onlines);
        // Rows are created from the end of the ordered list: ordered A, B, C produce rows C, B, A.
        for(int i = 0; i < onlines.Count; i++)
        {
            GameObject obj = GameObject.Instantiate(onlineObjPrefab);
            obj.transform.parent = tranList;
            obj.GetComponent<SiLiaoOnlineObj>().init(onlines[onlines.Count - 1 - i], uiWorldChat,this);
            obj.transform.localScale = new Vector3(1.0f,1.0f,1.0f);
        }
        tranList.GetComponent<UIGrid>().repositionNow = true;
    }

    public static void showOnlineList(UIWorldChat uiWorldChat,int type)
    {
        GameObject obj = GameObject.Find("UISiLiaoOnline");
        if (obj != null)
        {
            return;
        }

        obj = Instantiate(Resources.Load("Prefabs/UISiLiaoOnline")) as GameObject;
        obj.name = "UISiLiaoOnline";
        obj.transform.localPosition = new Vector3(0,0,0);
        obj.transform.localScale = new Vector3(1,1,1);
        obj.GetComponent<UISiLiaoOnline>().init(uiWorldChat,type);
    }

    public void ClickOnClose()
    {
        Destroy(this.gameObject);
    }
}
