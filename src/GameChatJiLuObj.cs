/*
 * Renders one line of the in-game chat history. A message with hbid 0 is plain chat: text before
 * the first "/" is shown as text, and the part after it is parsed as an emoji sprite number. Any
 * other hbid is a red-packet entry whose tell text is shown on the packet object. Clicking the
 * name opens that player's info, and clicking the packet asks the server to claim it.
 */
using UnityEngine;
using game;
using game.GFriend;
using game.AlteRix;
using game.GFamily;

public class GameChatJiLuObj : MonoBehaviour
{
    public UILabel lab_tell;
    public UISprite spx_bq;
    public UILabel lab_name;

    public GameObject obj_hongBao; // 红包
    Msg_60_30_ chat;
    /// <summary>
    /// Keeps the message, because the click handlers read its uid and hbid later.
    /// </summary>
    public void init(Msg_60_30_ chat)
    {
        this.chat = chat;
        if (chat.hbid == 0)
        { // 聊天
            obj_hongBao.SetActive(false);
            string ltell = chat.tell;
            if (ltell.Contains("/"))
            {
                // Splits at the first "/" only, e.g. "hi/3" shows "hi" with sprite "3", and "/8"
                // shows empty text with sprite "8".
                int index = ltell.IndexOf("/");
                string bqs = ltell.Substring(index + 1);
                ltell = ltell.Substring(0, index);
                int bq = 0;
                if (!string.IsNullOrEmpty(bqs))
                {
                    try
                    {
                        // A non-numeric suffix leaves bq at 0, so sprite "0" is shown.
                        bq = int.Parse(bqs);
                    }
                    catch (System.Exception)
                    {

                    }
                }
                spx_bq.gameObject.SetActive(true);
                spx_bq.spriteName = bq.ToString();
            }
            else
            {
                spx_bq.gameObject.SetActive(false);
            }
            lab_tell.gameObject.SetActive(true);
            lab_tell.text = ltell;
        }
        else
        { // 红包
            obj_hongBao.SetActive(true);
            lab_tell.gameObject.SetActive(false);
            spx_bq.gameObject.SetActive(false);
            // A null or empty tell shows an empty label on the packet instead of failing.
            string words = "";
            if (!string.IsNullOrEmpty(chat.tell))
            {
                words = chat.tell;
            }
            obj_hongBao.GetComponentInChildren<UILabel>().text = words;
        }
        lab_name.text = chat.name;
    }

   public void ClickOnName()
    {
        // 打开查看信息
        if (chat.uid != 0){
            UISeeOther.SeeOther(DontDestroy.game, chat.uid, InfoButObj.EnumInfo.Type_Rank);
        }
    }
   public void ClickOnHongBao()
   {
       if (chat.hbid != 0)
       {
           HandleMessage.SendGetHongBao(DontDestroy.game, chat.hbid);
       }
   }

}
