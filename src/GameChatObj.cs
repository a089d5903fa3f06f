/*
 * Shows one preset chat phrase. When clicked, it closes the chat panel, keeps the text before the
 * first '.', and sends it wrapped in angle brackets, e.g. "Hello.xx" is sent as "<Hello>".
 */
using UnityEngine;
using game;

public class GameChatObj : MonoBehaviour
{
    public UILabel lab_tell;
    UIGameChat uiChat;

    void Start()
    {

    }

    public void init(UIGameChat uiChat, string tell)
    {
        this.uiChat = uiChat;
        this.lab_tell.text = tell;
    }

    public void ClickOnObj()
    {
        uiChat.gameObject.SetActive(false);
        string tell = this.lab_tell.text;
        tell = tell.Split('.')[0];
        this.uiChat.SendTell("<" + tell + ">");
    }
}
