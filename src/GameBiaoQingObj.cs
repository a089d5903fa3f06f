/*
 * Handles a click on one emoji button in the in-game chat panel. Button 8 is special: it collects
 * the human players in the room and opens the red-packet setup instead of chatting. Other emojis
 * go out as "/" plus the number; when the room has at most one player, the message is shown
 * locally instead of being sent. The chat panel is closed afterwards in both cases.
 */
using UnityEngine;
using System.Collections.Generic;
using game;
using game.GFriend;
using game.AlteRix;
using game.GFamily;

public class GameBiaoQingObj : MonoBehaviour
{
    int num;
    public UISprite spx_biaoqing;
    UIGameChat chat;
    /// <summary>
    /// init must run before a click, because ClickOnBiaoQing reads both chat and num.
    /// </summary>
    public void init(UIGameChat chat, int num)
    {
        this.chat = chat;
        this.num = num;
        spx_biaoqing.spriteName = num.ToString();
    }

   public void ClickOnBiaoQing(){
       string s = "/" + num;

       if (num ==8){ // 打开红包设置
           // Builds a new recipient list in the shared static UIGameChat.hbUids, skipping uids
           // that GameUtils.isMachine treats as machine players.
           UIGameChat.hbUids = new List<long>();
           foreach (long cuid in chat.room.getAllUids())
           {
               if (!GameUtils.isMachine(cuid))
               {
                   UIGameChat.hbUids.Add(cuid);
               }
           }

           UIHongBaoSet.ShowHongBaoSet(5, 0);
           chat.gameObject.SetActive(false);
           return;
       }


       // Looks up the room UI by its scene path, so this only works while the game scene is
       // loaded.
       UIRoom room = GameObject.Find("GameScene/Camera/UI").GetComponent<UIRoom>();


       // With at most one player there is nobody to send to, so a chat message is built from the
       // local role and shown directly.
       if (room.getAllUids().Count <= 1){
           Msg_60_30_ body = new Msg_60_30_();
           body.uid = Game.role.roleObj.uid;
           body.name = Game.role.roleObj.name;
           body.tell = s;
           room.setPlayChat(body);
       }else{
           HandleMessage.SendRoomChat(UIRoom.game, s);
       }
       chat.gameObject.SetActive(false);
       // Flags the room that an emoji message has just been sent.
       UIRoom.bSendBiaoQingMsg = true;
   }

}
