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

    /// <summary>The head prefab, with the textures it held.</summary>
    static GameObject HeadPrefab()
    {
        GameObject prefab = (GameObject)Resources.Load("Prefabs/HeadObj");
        HeadObj head = prefab.GetComponent<HeadObj>();
        if (head.spx_vip == null)
        {
            head.spx_vip = prefab.transform.Find("spx_vip").gameObject.AddComponent<TextureObj>();
            head.tex_bg = prefab.transform.Find("tex_bg").gameObject.AddComponent<TextureObj>();
        }
        return prefab;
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
            MainScene mainScene = ui.AddComponent<MainScene>();
            mainScene.exp = ui.transform.Find("exp").gameObject.AddComponent<JinDuObj>();
            MainMenu mainMenu = ui.transform.Find("MainMenu").gameObject.AddComponent<MainMenu>();
            mainMenu.roleInfo = mainMenu.transform.Find("roleInfo").gameObject.AddComponent<RoleInfoObj>();
            XuanQuManager xuanQu = mainMenu.xuanQuGrid.gameObject.AddComponent<XuanQuManager>();
            xuanQu.xuanquPrefab = (GameObject)Resources.Load("Prefabs/UIXuanQu");
            xuanQu.spx_servername = mainMenu.transform.Find("spx_servername").gameObject.AddComponent<UISprite>();
            mainMenu.tran_xuanQu = mainMenu.xuanQuGrid;
            ui.transform.Find("UIFriend").gameObject.AddComponent<UIFriend>();
            ui.transform.Find("LowWorldChat").gameObject.AddComponent<LowWorldChat>();
        }
        else if (scene.name == "GameScene")
        {
            UIRoom room = ui.AddComponent<UIRoom>();
            room.tex_bg = ui.transform.Find("tex_bg").gameObject.AddComponent<TextureObj>();
            room.obj_pifu.transform.Find("tex_pifu").gameObject.AddComponent<TextureObj>();
            room.myRole = room.tran_role0.gameObject;
            Transform[] roles = { room.tran_role0, room.tran_role1, room.tran_role2, room.tran_role3 };
            for (int i = 0; i < roles.Length; i++)
            {
                PlayObj play = roles[i].gameObject.AddComponent<PlayObj>();
                play.head_prefab = HeadPrefab();
                play.site = i;
                play.chat.SetActive(false);
            }
            GameTypeManager manager = ui.AddComponent<GameTypeManager>();
            UIMyRoom myRoom = manager.MyRoomObjs.AddComponent<UIMyRoom>();
            myRoom.goldSet = myRoom.transform.Find("goldSet").gameObject.AddComponent<RoomQiYueGoldSet>();
            myRoom.popupList = ui.transform.Find("popupList").gameObject.AddComponent<UIPopupList>();
            myRoom.popupList.transform.Find("Label").gameObject.AddComponent<UILabel>();
            UIYaoQing yaoQing = myRoom.transform.Find("UIYaoQing").gameObject.AddComponent<UIYaoQing>();
            myRoom.yaoQing = yaoQing.gameObject;
            yaoQing.FriendObjPrefab = (GameObject)Resources.Load("Prefabs/FriendObj");
            yaoQing.FriendObjPrefab.GetComponent<FriendObj>().prefab_head = HeadPrefab();
            yaoQing.gameObject.SetActive(false);
            room.obj_paiDui.AddComponent<UIGameWaitLittle>();
            room.obj_paiDui.SetActive(false);
            ui.AddComponent<UIRoomEvent>().obj_quitTips.SetActive(false);
            ui.transform.Find("miniMsg").gameObject.AddComponent<MiniMsgObj>();
            room.baoxiang = ui.transform.parent.Find("Container/Right/baoxiang").gameObject.AddComponent<BaoXiangObj>();
            SetupCards(room);
        }
    }

    /// <summary>The card counter with its button, and the hand's result panel: hidden at first.</summary>
    static void SetupCards(UIRoom room)
    {
        room.jipaiqi = room.transform.Find("jipaiqi").gameObject.GetComponent<UIGameJiPaiQi>();
        room.jipaiqi.gameObject.SetActive(false);
        // a label for each card the counter tracks: both jokers and the four level cards, then each suit's other 12 ranks
        foreach (Transform row in new Transform[] { room.jipaiqi.tran_NT, room.jipaiqi.tran_hei, room.jipaiqi.tran_hong, room.jipaiqi.tran_mei, room.jipaiqi.tran_fang })
        {
            for (int i = 1; i <= (row == room.jipaiqi.tran_NT ? 6 : 12); i++)
            {
                row.Find("lab_" + i).gameObject.AddComponent<UILabel>();
            }
        }
        room.but_jipaiqi.AddComponent<GameJiPaiQiEvent>();
        room.result.SetActive(false);
        UIResult result = room.result.AddComponent<UIResult>();
        result.jindu = result.transform.Find("jindu").gameObject.GetComponent<JinDuObj>();
        for (int i = 0; i < 4; i++)
        {
            RoleResultObj row = result.listTran.Find("RoleResultObj" + i).gameObject.AddComponent<RoleResultObj>();
            row.headObj = row.transform.Find("headObj").gameObject.GetComponent<HeadObj>();
            row.headObj.spx_vip = row.headObj.transform.Find("spx_vip").gameObject.GetComponent<TextureObj>();
            row.headObj.tex_bg = row.headObj.transform.Find("tex_bg").gameObject.GetComponent<TextureObj>();
        }
    }
}
