/*
 * Shows the card-counter panel only while its button is held. On press, a player without counter
 * uses or without cards in hand gets prompt 13 from the server. Otherwise the panel is shown,
 * reset for the current trump, filled with the cards already played, and the server is asked for
 * counter data. On release the panel is hidden again.
 */
using UnityEngine;
using game;
using game.GFriend;
using game.AlteRix;
using game.GFamily;

public class GameJiPaiQiEvent : MonoBehaviour
{
    public UIRoom room;

    public void PressOnJiPaiQi()
    {

        if (Game.role.roleObj.jipaiNum <= 0 || room.pokerList.transform.childCount == 0)
        { // 开通提示
            HandleMessage.SendGetTell(DontDestroy.game, 13);
            return;
        }

        if (!room.jipaiqi.gameObject.activeSelf)
        { // 隐藏状态，显示
            room.jipaiqi.gameObject.SetActive(true);

            // Resets before replaying hasChuList, so the panel only shows cards from the current
            // list.
            room.jipaiqi.reset(room.room.curZhu);
            room.jipaiqi.chuPai(room.room.curZhu, room.hasChuList);

            // Sends the number of cards already played, which the server is given along with the
            // request.
            HandleMessage.SendGetJiPaiQiData(UIRoom.game, room.hasChuList.Count);
        } 
    }

   public void ReleaseOnJiPaiQi(){
        if (room.jipaiqi.gameObject.activeSelf){
            room.jipaiqi.gameObject.SetActive(false);
        }
    }
}
