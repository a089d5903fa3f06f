/*
 * Fills a friend row on the main screen: a head widget at a fixed offset, the name and level, and
 * a chat button hidden when type is 1. Clicking the row opens the friend's info popup. Clicking
 * the state opens a private chat that uses the name label, which init set to the friend's name.
 */
using UnityEngine;
using game;

public class MainFriendObj : MonoBehaviour	
{
	public UISprite spx_head;
	public UISprite spx_vip;
	public UILabel lab_name;
	public UILabel lab_level;

	public GameObject obj_chat;

    public GameObject head_prefab;

    private long uid;
	
	void Start ()
	{
        
	}
	
	public void init(MFriendObj friend , int type)
	{
        if(type == 1)
        {
            obj_chat.SetActive(false);
        }
        else
        {
            obj_chat.SetActive(true);
        }

        GameObject headObj = Instantiate(head_prefab);
        headObj.transform.parent = transform;
        headObj.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
        headObj.transform.localPosition = new Vector3(-183f, 0f, 0f);
        headObj.transform.GetComponent<HeadObj>().init(friend.uid, friend.sex, friend.head, friend.vipLevel, "mainheadbg", friend.wxHeadUrl, friend.headbg);

        lab_name.text = friend.name;
		uid = friend.uid;

        lab_level.text = "Lv."+friend.level;
	}
	
	public void ClickOnFriend()
	{
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_MainFriend);
    }
	
	public void ClickOnFriendState()
	{
        UIWorldChat.ShowSiLiao(uid, lab_name.text);
	}
}
