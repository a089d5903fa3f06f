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
            XuanQuManager xuanQu = mainMenu.xuanQuGrid.gameObject.AddComponent<XuanQuManager>();
            // the grid holds only the zones: its fields point at the prefab and at the menu's sprite
            Object.DestroyImmediate(xuanQu.xuanquPrefab);
            Object.DestroyImmediate(xuanQu.spx_servername.gameObject);
            xuanQu.xuanquPrefab = (GameObject)Resources.Load("Prefabs/UIXuanQu");
            xuanQu.spx_servername = mainMenu.transform.Find("spx_servername").gameObject.AddComponent<UISprite>();
            mainMenu.tran_xuanQu = mainMenu.xuanQuGrid;
            ui.transform.Find("UIFriend").gameObject.AddComponent<UIFriend>();
            ui.transform.Find("LowWorldChat").gameObject.AddComponent<LowWorldChat>();
            Transform top = ui.transform.Find("Container/Top/TopRoleInfo/RoleInfoTop");
            GoldObj dou = top.Find("Dou").gameObject.AddComponent<GoldObj>();
            dou.type = 1;
            dou.lab_addGold.gameObject.SetActive(false);
            top.Find("HuShengFu").gameObject.AddComponent<HuShengFuObj>();
            AddSiLiaoObj(ui);
        }
        else if (scene.name == "GameScene")
        {
            UIRoom room = ui.AddComponent<UIRoom>();
            room.lab_addFen.gameObject.SetActive(false);
            UIGameChat chat = room.chat.AddComponent<UIGameChat>();
            chat.obj_page1.SetActive(false);
            chat.obj_page2.SetActive(false);
            chat.obj_page3.SetActive(false);
            // the history list begins empty: its rows are the row prefab's clones
            chat.GameChatJiLuObjPrefab = (GameObject)Resources.Load("Prefabs/GameChatJiLuObj");
            chat.listJiLuTran.DetachChildren();
            GameZhanTips zhanTips = room.ZhanTips.AddComponent<GameZhanTips>();
            zhanTips.lab_tips0.gameObject.SetActive(false);
            zhanTips.lab_tips1.gameObject.SetActive(false);
            zhanTips.lab_tips2.gameObject.SetActive(false);
            room.obj_pifu.transform.Find("tex_pifu").gameObject.AddComponent<TextureObj>();
            room.myRole = room.tran_role0.gameObject;
            Transform[] roles = { room.tran_role0, room.tran_role1, room.tran_role2, room.tran_role3 };
            for (int i = 0; i < roles.Length; i++)
            {
                PlayObj play = roles[i].gameObject.AddComponent<PlayObj>();
                play.head_prefab = (GameObject)Resources.Load("Prefabs/HeadObj");
                play.site = i;
                play.chat.SetActive(false);
                // a red packet's words show on a label under it; no packet at first
                play.obj_hongbao.transform.Find("lab_tell").gameObject.AddComponent<UILabel>();
                play.obj_hongbao.SetActive(false);
            }
            GameTypeManager manager = ui.AddComponent<GameTypeManager>();
            UIMyRoom myRoom = manager.MyRoomObjs.AddComponent<UIMyRoom>();
            myRoom.popupList = ui.transform.Find("popupList").gameObject.AddComponent<UIPopupList>();
            myRoom.popupList.transform.Find("Label").gameObject.AddComponent<UILabel>();
            EventDelegate.Add(myRoom.popupList.onChange, myRoom.popupListSelect);
            UIYaoQing yaoQing = myRoom.transform.Find("UIYaoQing").gameObject.AddComponent<UIYaoQing>();
            myRoom.yaoQing = yaoQing.gameObject;
            yaoQing.FriendObjPrefab = (GameObject)Resources.Load("Prefabs/FriendObj");
            yaoQing.FriendObjPrefab.GetComponent<FriendObj>().prefab_head = (GameObject)Resources.Load("Prefabs/HeadObj");
            yaoQing.gameObject.SetActive(false);
            room.obj_paiDui.AddComponent<UIGameWaitLittle>();
            room.obj_paiDui.SetActive(false);
            ui.AddComponent<UIRoomEvent>().obj_quitTips.SetActive(false);
            ui.transform.Find("miniMsg").gameObject.AddComponent<MiniMsgObj>();
            room.baoxiang = ui.transform.parent.Find("Container/Right/baoxiang").gameObject.AddComponent<BaoXiangObj>();
            AddSiLiaoObj(ui);
            UIRoomRayEvent rayEvent = ui.AddComponent<UIRoomRayEvent>();
            rayEvent.listMyTran = room.pokerList.transform;
            rayEvent.listDiTran = room.diPokerList.transform;
            SetupCards(room);
        }
    }

    /// <summary>The card counter with its button, and the hand's result panel: hidden at first.</summary>
    static void SetupCards(UIRoom room)
    {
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
        for (int i = 0; i < 4; i++)
        {
            result.listTran.Find("RoleResultObj" + i).gameObject.AddComponent<RoleResultObj>();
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
