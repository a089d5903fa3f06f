/*
 * A quit prompt: confirming sends message 30/6, and either button then destroys the prompt object.
 */
using UnityEngine;
using game;

public class FamilyQuitTips : MonoBehaviour
{

    public void ClickOnTrueQuitFamily()
    {
        HandleMessage.sendMsg(DontDestroy.game, 30, 6, null);
        ClickOnCloseTips();
    }

    public void ClickOnCloseTips()
    {
        Destroy(gameObject);
    }
}
