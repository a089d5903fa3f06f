using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: builds, for each scene that loads, the objects the scene held, under the names and
/// paths the code finds them by, and points their fields at the other objects of the scene.
/// Windows still come from their prefabs.
/// </summary>
public class SceneSetup
{
    [RuntimeInitializeOnLoadMethod]
    static void Init()
    {
        SceneManager.sceneLoaded += OnSceneLoaded;
    }

    static void OnSceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (GameObject.Find("DontDestroy") == null)
        {
            GameObject dont = new GameObject("DontDestroy");
            dont.AddComponent<HandleMessage>();
            dont.AddComponent<AudioSource>();
            dont.AddComponent<AudioListener>();
            dont.AddComponent<TipsSoundManager>();
            dont.AddComponent<DontDestroy>();
        }
        GameObject ui = new GameObject(scene.name).transform.Find("Camera/UI").gameObject;
        if (scene.name == "LoadScene" || scene.name == "LoginScene")
        {
            ui.AddComponent<UILoading>();
        }
        else if (scene.name == "MainScene")
        {
            ui.transform.parent.parent.gameObject.AddComponent<LoginLogicObj>();
            ui.AddComponent<MainScene>();
            MainMenu mainMenu = ui.transform.Find("MainMenu").gameObject.AddComponent<MainMenu>();
            mainMenu.obj_meinv.AddComponent<MeiNvObj>().obj_qipao.transform.Find("lab_tell").gameObject.AddComponent<UILabel>();
            ui.transform.Find("UIFriend").gameObject.AddComponent<UIFriend>();
            ui.transform.Find("LowWorldChat").gameObject.AddComponent<LowWorldChat>();
            AddSiLiaoObj(ui);
        }
        else if (scene.name == "GameScene")
        {
            UIRoom room = ui.AddComponent<UIRoom>();
            ui.AddComponent<GameTypeManager>();
            ui.AddComponent<UIRoomEvent>();
            ui.transform.Find("miniMsg").gameObject.AddComponent<MiniMsgObj>();
            room.baoxiang = ui.transform.parent.Find("Container/Right/baoxiang").gameObject.AddComponent<BaoXiangObj>();
            AddSiLiaoObj(ui);
        }
    }

    // The private-chat corner of the main and game scenes; its badge label sits under "num".
    static void AddSiLiaoObj(GameObject ui)
    {
        Transform siliao = ui.transform.Find("SiLiaoObj");
        siliao.Find("num/lab_num").gameObject.AddComponent<UILabel>();
        siliao.gameObject.AddComponent<SiLiaoObj>();
    }
}
