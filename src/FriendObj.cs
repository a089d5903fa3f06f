/*
 * Fills one friend row used for inviting, where type decides what clicks do. init builds a head
 * widget, tags the name by gxstate, picks the state icon from friend.state, and for type 1 turns
 * off the head's collider. With type 2, a row click forwards the uid to the UIYaoQing panel, which
 * is found by scene path. Other types open the friend's info popup instead.
 */
using UnityEngine;
using game;

public class FriendObj : MonoBehaviour	
{
	public UILabel lab_name;
	public UISprite spx_state;
	public UILabel lab_level;
    public GameObject prefab_head;
	
	public long uid;
	
	private int type;
	
	void Start ()
	{
		
	}
	
	public void init(MFriendObj friend, int type)
	{
        GameObject headObj = Instantiate(prefab_head);
        headObj.transform.parent = transform;
        headObj.transform.localPosition = new Vector3(-200f, 10f, 0f);
        headObj.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        headObj.transform.GetComponent<HeadObj>().init(friend.uid, friend.sex, friend.head, friend.vipLevel, "mainheadbg", friend.wxHeadUrl, friend.headbg);

        this.type = type;
		
		lab_name.text = friend.name;

        // A gxstate of 1 appends "[友]" and 2 appends "[族]"; any other value leaves the plain name.
        if (friend.gxstate == 1)
        {
            lab_name.text = friend.name+"[友]";
        }
        else if (friend.gxstate == 2)
        {
            lab_name.text = friend.name + "[族]";
        }

        // The state number is appended to the sprite name, so state 2 gives "icon_gamestate2".
        spx_state.spriteName = "icon_gamestate" + friend.state;
		uid = friend.uid;

        if (type == 1)
            headObj.GetComponentInChildren<BoxCollider>().enabled = false; //被动不能点击去看信息

        lab_level.text = "Lv."+friend.level;
	}
	
	public void ClickOnHead()
	{
        // The invite panel is hidden after every head click, including types that open no info
        // popup.
        GameObject yaoqingObj = GameObject.Find("GameScene/Camera/UI/MyRoomObjs/UIYaoQing");
        if (type == 2)
		{
            UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_YaoQing);
		}

        if(yaoqingObj != null)
        {
            yaoqingObj.SetActive(false);
        }
	}
	
	public void ClickOnFriend()
	{
        // Only type 2 forwards to the panel, and nothing happens if that panel is not in the
        // scene.
        if (type == 2)
		{
            GameObject yaoqingObj = GameObject.Find("GameScene/Camera/UI/MyRoomObjs/UIYaoQing");
            if (yaoqingObj != null)
            {
                yaoqingObj.GetComponent<UIYaoQing>().ClickOnFriend(uid);
            }
		}
		else
		{
            UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_YaoQing);
        }

    }
}
