/*
 * Shows the player's name and head and hides the edit-info entry once a phone is bound.
 */
using UnityEngine;

using game;

public class RoleInfoObj : MonoBehaviour
{
    public UILabel lab_name;
    public UISprite spx_head;
    public UITexture tex;

    void Start()
    {
        Transform editInfo = transform.Find("RoleInfo/xiugaiinfo");
        // A non-zero phone hides the xiugaiinfo child when it exists.
        if (editInfo != null && Game.role.roleObj != null && Game.role.roleObj.phone != 0)
        {
            editInfo.gameObject.SetActive(false);
        }
        init();
    }

    public void init()
    {
		if (Game.role.roleObj == null) { return; }
        lab_name.text = Game.role.roleObj.name;
		string name = "icon_nv";
		if (Game.role.roleObj.sex == 1)
		{
			name = "icon_nan";
		}
		// A wxHeadUrl texture is used when the url is set and wXHeadStatus is 0; otherwise the
		// head sprite is icon_nan or icon_nv plus the head number.
		if (Game.role.wxHeadUrl != null && Game.role.roleObj.wXHeadStatus == 0)
		{
			tex.gameObject.SetActive(true);
			TextureUtils.getTextureByUtil(Game.role.wxHeadUrl, tex);
			spx_head.spriteName = "";
		}else
		{
			tex.gameObject.SetActive(false);
			spx_head.spriteName = name + Game.role.roleObj.head;
		}
    }
}
