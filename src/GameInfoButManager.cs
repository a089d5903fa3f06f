/*
 * Plays a flying animation from one player to another when a room message names a sender and a
 * target. handleInfoBut finds both players and starts loading the "anima/zt" bundle. LoadFinish
 * creates the prefab named in the message on the sender. Update moves it toward the target while
 * its animator is in the "fly" state, then changes state and finally destroys both the effect and
 * this manager. Any missing player, bundle or prefab makes the manager destroy itself.
 */
using UnityEngine;
using game;
using game.GFriend;
using game.AlteRix;
using game.GFamily;

public class GameInfoButManager : MonoBehaviour, ABLoadHandler
{
    public UIRoom room;
    public Transform tranTarget;
    public Transform tranMove;
    /// <summary>
    /// Sender-to-target distance at the time of the message, used to set the flight speed.
    /// </summary>
    float distance = 0;
    /// <summary>
    /// Stays null until LoadFinish creates the effect; Update does nothing before that.
    /// </summary>
    GameObject moveObj = null;
    string animaName = "";
    /// <summary>
    /// If either uid has no player object in the room, the manager destroys itself right away and
    /// loads nothing.
    /// </summary>
    public void handleInfoBut(game.GRoom.Msg_50_25_ body) {

        PlayObj fromObj = room.getPlayObjByUid(body.uid);
        PlayObj toObj = room.getPlayObjByUid(body.otherUid);
        if (fromObj == null || toObj == null) {
            Destroy(gameObject);
            return;
        }

        tranMove = fromObj.transform;
        tranTarget = toObj.transform;
        animaName = body.anima;
        distance = Vector2.Distance(tranMove.position, tranTarget.position);
        ABUtils.LoadAB("anima/zt", this);
 
    }

	// Update is called once per frame
	void Update () {

        if (moveObj == null || tranTarget == null)
        {
            return;
        }
        var animator = moveObj.GetComponent<Animator>();
        if (animator != null)
        {
            var state = animator.GetCurrentAnimatorStateInfo(0);
            if (state.IsName("fly"))
            {
                // Moves at half the starting distance per second, so reaching a target that has
                // not moved takes about two seconds.
                moveObj.transform.position = Vector2.MoveTowards(moveObj.transform.position, tranTarget.position, (distance/2) * Time.deltaTime);
            }
            // normalizedTime counts loops of the current state, so after two loops the animator
            // gets state 1.
            if (state.normalizedTime >= 2)
            {
                animator.SetInteger("state", 1);
            }
            // After five loops the effect and this manager are destroyed, which ends the sequence.
            if (state.normalizedTime >= 5)
            {
                Destroy(animator.gameObject);
                Destroy(gameObject);
            }
        }

	}

    /// <summary>
    /// Only bundle "zt" is handled; the prefab is looked up by the animation name from the message.
    /// With no bundle or no such animation the manager deletes itself.
    /// </summary>
    public void LoadFinish(AssetBundle ab, string name) {
        Debug.Log(">>>>>>LoadFinish>>>>>>>>1>>>>" + ab + "," + name);
        if (ab != null)
        {
            if (name == "zt"){
                GameObject prefab = ab.LoadAsset<GameObject>(animaName);
                Debug.Log(">>>>>>LoadFinish>>>>>>>>2>>>>" + prefab);
                if (prefab != null) {
                    moveObj = GameObject.Instantiate(prefab);
                    moveObj.transform.parent = tranMove;
                    moveObj.transform.localPosition = new Vector3(0, 0, 0); 
                    // Scales the effect up by 100 on x and y relative to the player transform it
                    // is parented to.
                    moveObj.transform.localScale = new Vector3(100, 100, 1);
                    AudioSource source = moveObj.GetComponent<AudioSource>();
                    if (source != null)
                    {
                        Debug.Log(">>>>>>LoadFinish>>>>>>>>3>>>>" + source);
                        NGUITools.PlaySound(source.clip);
                    }
                }
            }
        }
        if (moveObj == null)
        {
            Destroy(gameObject);
        }
    }


}
