/*
 * Fills one row of a friend-removal list from an MFriendObj and sends the row's button clicks back
 * to the owning UIDelFriend. init must run first, because it stores the uid, name and owner that
 * the three click handlers read. The remark comes from UIDelFriend's static map or, failing that,
 * from the role's saved friend list. The player's own row loses its delete and remark buttons.
 */
using UnityEngine;
using game;

public class DelFriendObj : MonoBehaviour	
{
    public GameObject prefab_head;
	public Transform tran_head;
	public UILabel lab_name;
	public UILabel lab_date;
    public UILabel lab_level;
    public UILabel lab_index;
    public UILabel lab_beizhu;
	
	private long uid;
	
	private string friendName;
	
	private UIDelFriend uiFriend;
	
	public void init(MFriendObj obj, UIDelFriend uiFriend, int index)
	{
		this.uiFriend = uiFriend;
		this.friendName = obj.name;
		this.uid = obj.uid;	
		lab_name.text = obj.name;
        lab_level.text = "lv."+obj.level;

        // The state field counts days since the friend was last seen: 0 keeps "今天", 1 gives "昨天"
        // and 3 gives "3天前". Negative values also keep "今天".
        string dateText = "今天";
        
        lab_index.text = index.ToString();

        if (obj.state == 1)
        {	
            dateText = "昨天";
        }
        else if (obj.state > 1)
        {
            dateText = obj.state + "天前";
        }

        string beizhu = null;
        // The static map is checked first, so a remark stored there wins over the saved one. Only
        // a missing key or a null value falls through to the saved list.
        if (UIDelFriend.beizhuMap != null && UIDelFriend.beizhuMap.ContainsKey(obj.uid))
        {
            beizhu = UIDelFriend.beizhuMap[obj.uid];
        }

        if(beizhu == null)
        {
            if (Game.role.roleFriendData != null)
            {
                foreach (MFriendSaveObj o in Game.role.roleFriendData.friends)
                {
                    // The first saved entry whose uid matches supplies the remark, even a null
                    // one. With no match the remark label is hidden below.
                    if (o.uid == obj.uid)
                    {
                        beizhu = o.beizhu;
                        break;
                    }
                }
            }
        }

        if (beizhu == null)
        {
            lab_beizhu.gameObject.SetActive(false);
        }
        else
        {
            lab_beizhu.gameObject.SetActive(true);
            lab_beizhu.text = "(" + beizhu + ")";
        }
        
		GameObject headObj = Instantiate(prefab_head);
		headObj.transform.parent = tran_head;
        headObj.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
        headObj.transform.localPosition = new Vector3(0f, 0f, 0f);
        headObj.transform.GetComponent<HeadObj>().init(obj.uid, obj.sex, obj.head, obj.vipLevel, "mainheadbg", obj.wxHeadUrl, obj.headbg);

        lab_date.text = dateText;

        // The buttons are found by child name, so renaming "but_del" or "but_beizhu" in the prefab
        // stops this row from hiding them.
        if (obj.uid == Game.role.roleObj.uid)
        {
            transform.Find("but_del").gameObject.SetActive(false);
            transform.Find("but_beizhu").gameObject.SetActive(false); 
        }
	}
	
	public void ClickOnHead()
	{
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_DelFriend);
	}
	
	public void ClickOnDel()
	{
		
        uiFriend.showTips("您是否要真的删除好友【" + friendName + "】，删除后双方将会在好友列表中删除对方！", uid);
    }

    public void ClickOnBeiZhu()
    {
        uiFriend.showBeiZhuTips(friendName, uid);
    }
}
