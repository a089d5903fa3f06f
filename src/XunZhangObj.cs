/*
 * Shows one badge with its icon, its value and a grey tint when the value is 0, and sends a
 * request when it is clicked.
 */
using UnityEngine;
using game;

public class XunZhangObj : MonoBehaviour
{
    public UILabel lab_value;
    public UISprite spx_img;

    int id;
    int type;
    long uid;

    public void init(long uid, MCJObj cj, int type)
    {
        this.id = cj.id;
        this.type = type;
        this.uid = uid;

        spx_img.spriteName = "icon_xuzhang" + cj.img;

        if (cj.velue == 0)
        {
            spx_img.color = new Color(180 / 255.0f, 180 / 255.0f, 180 / 255.0f);
        }
        else
        {
            spx_img.color = new Color(1, 1, 1);
        }
        lab_value.text = cj.velue + "";
    }
    public void ClickOnXZ()
    {
        // Type 1 calls SendShowXunZhang with the badge id while any of the role's three cj slots
        // is 0; other types send 10/55 for uid 0 or the player's own uid; every other case
        // requests tips for uid and id.
        if (type == 1)
        {
            if (Game.role.roleObj.cj1 == 0 || Game.role.roleObj.cj2 == 0 || Game.role.roleObj.cj3 == 0)
            {
                HandleMessage.SendShowXunZhang(id);
                return;
            }
        }
        else
        {
            if (uid == 0 || uid == Game.role.roleObj.uid)
            {
                HandleMessage.sendMsg(DontDestroy.game, 10, 55, null);
                return;
            }
        }

        HandleMessage.SendGetXunZhangTips(uid, id);
    }
}
