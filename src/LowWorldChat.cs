/*
 * Shows the latest world chat message in a compact strip with an unread badge. Start builds one
 * WorldMessageObj from the prefab, hides its background and time, and fills it with the last entry
 * of the role's world list if there is one. updateMsg later refills that same object, so it relies
 * on Start having run.
 */
using UnityEngine;
using game;
using GFriend = game.GFriend;

public class LowWorldChat : MonoBehaviour
{
    public GameObject MessageObjPrefab;
    public GameObject noSee;
    public UILabel lab_num;
    GameObject messageObj;

    // Use this for initialization
    void Start()
    {
        messageObj = Instantiate(MessageObjPrefab);
        messageObj.transform.parent = this.gameObject.transform;
        messageObj.transform.localPosition = new Vector3(55, -43, 0);
        messageObj.transform.localScale = new Vector3(1f, 1f, 1f);

        messageObj.transform.Find("bg").gameObject.SetActive(false);

        //截取内容
        WorldMessageObj worldMessObj = messageObj.GetComponent<WorldMessageObj>();
        if (Game.role.worldLiaoList.Count > 0)
        {
            worldMessObj.init(Game.role.worldLiaoList[Game.role.worldLiaoList.Count - 1] , -1);
        }
        worldMessObj.lab_message.width = 1040;

        worldMessObj.lab_time.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        // The badge hides at 0; otherwise it shows the count capped at 99, so 150 reads "99".
        if (Game.role.labaNoSeeNum == 0 && noSee.activeSelf)
            noSee.SetActive(false);
        else if (Game.role.labaNoSeeNum > 0)
        {
            noSee.SetActive(true);
            int num = Game.role.labaNoSeeNum;
            if (num > 99)
                num = 99;

            lab_num.text = num.ToString();
        }
    }


    public void updateMsg(GFriend.Msg_20_7_ body)
    {
        messageObj.GetComponent<WorldMessageObj>().init(body , -1);
    }

    public void ClickOnLaba()
    {
        UIWorldChat.ShowWorldChat(1);
    }
}
