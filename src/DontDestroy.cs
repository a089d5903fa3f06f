using System.Collections;
using UnityEngine;

/// <summary>
/// The program's root: it outlives every scene and holds the lobby Game, the saved settings, the
/// background music and the tips.
/// </summary>
public class DontDestroy : MonoBehaviour
{
    public static Game game;
    public static GameObject dontObj;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        dontObj = gameObject;
        game = GetComponent<Game>();
        readSaveData();
    }

    void Start()
    {
        initGame();
        // Heartbeat and reconnect checks run once a second.
        InvokeRepeating("UpdateOnSecond", 1f, 1f);
        if (Game.role.saveObj.openMusic == 0)
        {
            PlayBGMusic();
        }
    }

    /// <summary>
    /// Settings are read back under the keys the screens write; a music or sound value of 0 means
    /// on.
    /// </summary>
    private void readSaveData()
    {
        game.MClientSaveObj saveObj = new game.MClientSaveObj();
        long phone;
        long.TryParse(PlayerPrefs.GetString("data_phone", "0"), out phone);
        saveObj.phone = phone;
        saveObj.pw = PlayerPrefs.GetString("data_pw", "");
        long uid;
        long.TryParse(PlayerPrefs.GetString("data_uid", "0"), out uid);
        saveObj.uid = uid;
        saveObj.sreverId = PlayerPrefs.GetInt("set_serverid", 0);
        saveObj.beforqu = PlayerPrefs.GetInt("set_beforqu", 0);
        saveObj.bYinShen = PlayerPrefs.GetInt("set_yinshen", 0);
        saveObj.openMusic = PlayerPrefs.GetInt("set_music", 0);
        saveObj.openVoice = PlayerPrefs.GetInt("set_yinxiao", 0);
        saveObj.voicevalue = PlayerPrefs.GetInt("set_soundvalue", 100);
        Game.role.saveObj = saveObj;
        GetComponent<AudioSource>().volume = saveObj.voicevalue / 100f;
    }

    /// <summary>
    /// Opens the login connection on the lobby host and port.
    /// </summary>
    public void initGame()
    {
        game.setPlamUrl();
        game.initLoginSocket(game.host, Game.ServerPort);
    }

    void UpdateOnSecond()
    {
        game.UpdateOnSecond();
    }

    /// <summary>
    /// Reconnects on the login port, then waits 3 seconds before logging in again.
    /// </summary>
    public void ReLogin()
    {
        game.initLoginSocket(game.host, Game.ServerPort);
        StartCoroutine(SendReLogin());
    }

    IEnumerator SendReLogin()
    {
        yield return new WaitForSeconds(3);
        HandleMessage.SendReLogin(game);
    }

    public void PlayBGMusic()
    {
        GetComponent<AudioSource>().Play();
    }

    public void CloseBGMusic()
    {
        GetComponent<AudioSource>().Stop();
    }

    public static void ShowTips(string tips)
    {
        UIAlert.showTips(tips);
    }
}
