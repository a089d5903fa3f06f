/*
 * Connects UIRoom.game's socket to a logic server and sends the login request four seconds later
 * from a coroutine. A busy flag makes any call return at once while a login is pending. The flag
 * clears only when the coroutine finishes, which also destroys the UISiLiao object. Both overloads
 * show a loading spinner under key 5001 with a 20-second timeout.
 */
using System;
using System.Collections;
using UnityEngine;

public class LoginLogicObj : MonoBehaviour	
{
    private static int LogicPort = 2065;

    private bool bLoding;

    public void LoginLogic(int type, int gameType ,string url, long uid, string tips)
    {
        if (bLoding)
            return;
        bLoding = true;
        LoadingManager.ShowLoading(5001, tips , 20);
        int port = LogicPort;
        // A "host:port" url overrides the default port, so "host:3000" connects to "host" on port
        // 3000.
        if (url.Contains(":"))
        {
            string[] m_url = url.Split(':');
            url = m_url[0];
            port = int.Parse(m_url[1]);
        }
        UIRoom.game.initLoginSocket(url, port);
        StartCoroutine(SendLoginLogic(UIRoom.game, type, gameType, uid));
    }

    public void LoginLogic(int type, int gameType, string url, int port ,long uid, string tips)
    {
        if (bLoding)
            return;
        bLoding = true;
        LoadingManager.ShowLoading(5001, tips, 20);

        if (url.Contains(":"))
        {
            string[] m_url = url.Split(':');
            url = m_url[0];
            port = int.Parse(m_url[1]);
        }

        // A port of 0, whether passed in or parsed from the url, falls back to 2065.
        if(port == 0)
            port = LogicPort;

        UIRoom.game.initLoginSocket(url, port);
        StartCoroutine(SendLoginLogic(UIRoom.game, type, gameType, uid));
    }

    IEnumerator SendLoginLogic(Game game, int type , int gameType , long uid)
    {
        yield return new WaitForSeconds(4);
        HandleMessage.SendLoginLogic(game, type, uid, gameType);
        Destroy(GameObject.Find("UISiLiao"));
        bLoding = false;
    }
}
