/*
 * Private-chat panel that lists the messages in Game.role.chatData.chats, keeps the uid of the
 * player to reply to, and sends typed text to that uid. When no chat data is loaded, init requests
 * it from the server and returns. Otherwise it resets siLiaoNoSeeNum, rebuilds the rows through
 * addMessage and picks a reply target. The static saveuid and savename let other code preselect a
 * target before init; init applies them after the list is built and clears saveuid. ClickOnSend
 * and ClickOnBiaoQing refuse with a tip while no target is set.
 */
using game;
using GFriend = game.GFriend;
using System.Collections.Generic;
using UnityEngine;

public class UISiLiao : MonoBehaviour
{
    public Transform listTransform;

    public GameObject messageObjPrefab;

    public UIInput mInput;

    public UILabel lab_curName;

    public UILabel lab_inputSet;

    public GameObject obj_clear;

    /// <summary>
    /// Reply target; 0 means none is chosen, which blocks sending and emoticons.
    /// </summary>
    private long curSiLiaoUid;

    /// <summary>
    /// Pending target that init applies once and then resets to 0; savename is left as it is.
    /// </summary>
    public static long saveuid = 0;
    public static string savename;

    // Use this for initialization
    void Start()
    {
        mInput.label.maxLineCount = 1;
    }

    public void setCurSiLiaoObj(long uid,string name)
    {
        this.curSiLiaoUid = uid;
        lab_curName.text = name;
    }

    public void init()
    {
        if (Game.role.chatData == null)
        {
            HandleMessage.sendMsg(DontDestroy.game, 20, 8, null);
            return;
        }
        if(Game.role.chatData.chats.Count == 0)
        {
            obj_clear.SetActive(false);
        }else
        {
            obj_clear.SetActive(true);
        }
        lab_inputSet.text = "输入您的悄悄话";
        Game.role.siLiaoNoSeeNum = 0;
        List<GFriend.Msg_20_7_> lists = Game.role.chatData.chats;
        int getListLen = 0;
        if (lists != null)
            getListLen = lists.Count;

        // Surplus rows at the end are destroyed so the leading rows can be reused by index. Destroy
        // is deferred, so childCount stays unchanged during this loop.
        if (listTransform.childCount > getListLen)
        {
            for (int i = 0; i < listTransform.childCount - getListLen; i++)
            {
                Destroy(listTransform.GetChild(getListLen + i).gameObject);
            }
        }

        if(lists != null && lists.Count > 0)
        {
            // While no saveuid is pending, each message with a uid above 10 becomes the target in
            // turn, so the last one wins: uids 5, 30 and 42 leave 42 selected.
            for(int i = 0; i < lists.Count; i++)
            {
                GFriend.Msg_20_7_ body = lists[i];
                if (body.uid > 10 && saveuid == 0)
                {
                    setCurSiLiaoObj(body.uid, body.name);
                }
            }

        }

        if (lists != null)
        {
            for (int i = 0; i < lists.Count; i++)
            {
                GFriend.Msg_20_7_ body = lists[i];
                // Passing the list index reuses row i when it already exists.
                addMessage(body, i);
            }
        }

        listTransform.GetComponent<UIGrid>().repositionNow = true;
        if(saveuid != 0)
        {
            setCurSiLiaoObj(saveuid, savename);
            saveuid = 0;
        }

    }

    /// <summary>
    /// Reuses the row at index if it exists, otherwise builds a new one; index -1 always builds.
    /// The list is capped at 50 by dropping the oldest row. Destroy is deferred, so rows dropped
    /// earlier in the frame still count: the oldest row left is at childCount - 51.
    /// </summary>
    public void addMessage(GFriend.Msg_20_7_ body, int index)
    {
        GameObject obj = null;
        if (index != -1 && index < listTransform.childCount)
        {
            Transform tran = listTransform.GetChild(index);
            if (tran != null)
            {
                obj = tran.gameObject;
            }
        }
        else
        {
            obj = GameObject.Instantiate(messageObjPrefab);
        }
        obj.GetComponent<MessageObj>().init(this, body);
        obj.transform.parent = listTransform;
        obj.transform.localPosition = new Vector3(0, 0, 0);
        obj.transform.localScale = new Vector3(1, 1, 1);
        if (listTransform.childCount > 50)
        {
            Destroy(listTransform.GetChild(listTransform.childCount - 51).gameObject);
        }
    }

    public void OnSubmit()
    {
        ClickOnSend();
    }

    public void ClickOnCurPlay()
    {
        if (curSiLiaoUid != 0)
        {
            UISeeOther.SeeOther(DontDestroy.game, curSiLiaoUid, InfoButObj.EnumInfo.Type_SiLiao);
        }
    }

    public void ClickOnBiaoQing()
    {
        if (curSiLiaoUid == 0)
        {
            DontDestroy.ShowTips("没有选择要私聊的玩家,请您在聊天框内点击要回复玩家后面的回复选项,再输入聊天内容发送.");
            return;
        }
        UIBiaoQing.ShowBiaoQing(1,curSiLiaoUid);
    }

    public void ClickOnOnlines()
    {
        HandleMessage.sendMsg(DontDestroy.game, 10, 56,null);
    }

    public void ClickOnClear()
    {
        // The stored chats are cleared first. Destroy is deferred, so childCount does not change
        // during the loop and every row is reached. The server is then notified.
        Game.role.chatData.chats.Clear();
        if (listTransform.childCount > 0)
        {
            for (int i = 0; i < listTransform.childCount; i++)
            {
                Destroy(listTransform.GetChild(i).gameObject);
            }
        }
        obj_clear.SetActive(false);
        DontDestroy.ShowTips("成功清除了您的聊天纪录");
        HandleMessage.sendMsg(DontDestroy.game, 10, 65,null);
    }
   
    public void ClickOnSend()
    {
        // Empty input does nothing. After a send the input is cleared and deselected; no row is
        // added here.
        if (!string.IsNullOrEmpty(mInput.value))
        {
            if (curSiLiaoUid == 0)
            {
                DontDestroy.ShowTips("没有选择要私聊的玩家,请您在聊天框内点击要回复玩家后面的回复选项,再输入聊天内容发送.");
                return;
            }
            
            HandleMessage.SendChat(DontDestroy.game, curSiLiaoUid, mInput.value, 0);
          
            mInput.value = "";
            mInput.isSelected = false;
        }
   
    }
}
