/*
 * Keeps the player's own uid only when one of the two given uids matches it, else 0, and sends
 * that on click.
 */
using UnityEngine;

using game;

public class QianShouStarObj : MonoBehaviour {
	private long uid ;
	public void init(long uid1,long uid2)
	{
		this.uid = 0;
		if (uid1 == Game.role.roleObj.uid || uid2 == Game.role.roleObj.uid)
		{
			this.uid = Game.role.roleObj.uid;
		}
    }
	public void ClickOnStar()
	{
		HandleMessage.SendGetQisnShouStarTell(DontDestroy.game, uid);
	}
}
