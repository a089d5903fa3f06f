/*
 * A clickable emoticon that sends "/" plus its number as a chat message to the channel picked by
 * type, or for number 8 opens UIHongBaoSet instead; either way it then destroys the UIBiaoQing
 * panel found by name.
 */
using UnityEngine;
using game;

public class BiaoQingObj : MonoBehaviour
{
    private int num;
    private int type;
    public UISprite spx_biaoqing;
    private UIBiaoQing uiBiaoQing;

    public void init(int type, int num,UIBiaoQing uiBiaoQing) {
        this.num = num;
        this.type = type;
        spx_biaoqing.spriteName = num+"";
        this.uiBiaoQing = uiBiaoQing;
    }

    public void ClickOnBiaoQing() {
        if(num == 8) {
            UIHongBaoSet.ShowHongBaoSet(type,uiBiaoQing.curSiLiaoUid);
        }else {
            string message = "/" + num;
            // Types other than 1, 2, 4 and 5 send nothing; for example num 3 with type 4 sends
            // "/3" to the family chat.
            if (type == 1) {
                HandleMessage.SendChat(DontDestroy.game, uiBiaoQing.curSiLiaoUid, message,0);
            } else if(type == 2) {
                HandleMessage.SendChat(DontDestroy.game, 0, message,0);
            } else if(type == 4) {
                HandleMessage.SendFamilyChat(DontDestroy.game,message,0);
            } else if(type == 5) {
                HandleMessage.SendRoomChat(UIRoom.game, message);
            }
        }

        Destroy(GameObject.Find("UIBiaoQing"));
    }

}
