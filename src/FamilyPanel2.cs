using game.GFamily;
using UnityEngine;

public class FamilyPanel2 : MonoBehaviour
{

    public GameObject FamilyChatObjPrefab;

    public Transform listTran;

    public UIInput input;

    private bool started;

    // Use this for initialization
    void Start()
    {
        // Start fills the list with every chat the panel holds, unseen ones too. ClickOnPanel2
        // then appends only the unseen tail.
        for (int i = 0; i< Game.role.family.chats.Count; i++)
        {
            MFamilyChatObj chat = Game.role.family.chats[i];

            addChat(chat);
        }
        started = true;
    }

    public void ClickOnPanel2()
    {
        // The tab's first opening runs before Start, which adds the unseen chats itself, so
        // nothing is appended then. When the unread count is larger than the list, nothing is
        // appended either, but the count is still cleared.
        if (started && Game.role.familyChatNoSeeNum <= Game.role.family.chats.Count)
        {
            for (int i = Game.role.family.chats.Count - Game.role.familyChatNoSeeNum; i < Game.role.family.chats.Count; i++)
            {
                MFamilyChatObj chat = Game.role.family.chats[i];
                addChat(chat);
            }
        }

        Game.role.familyChatNoSeeNum = 0;
    }

    public void addChat(MFamilyChatObj chat)
    {
        GameObject messageObj = GameObject.Instantiate(FamilyChatObjPrefab);
        messageObj.name = "MessageObj";
        messageObj.GetComponent<FamilyChatObj>().init(chat);
        messageObj.transform.parent = listTran;
        messageObj.transform.localPosition = new Vector3(0, 0, 0);
        messageObj.transform.localScale = new Vector3(1, 1, 1);

        // The grid is asked to lay out again after each child is added, so new rows get
        // positioned.
        listTran.GetComponent<UIGrid>().repositionNow = true;
    }

    public void ClickOnBiaoQing()
    {
        UIBiaoQing.ShowBiaoQing(4, 0);

    }

    public void submit()
    {
        ClickOnSend();
    }

    public void ClickOnSend()
    {
        if (string.IsNullOrEmpty(input.value))
        {
            DontDestroy.ShowTips("请输您想对大家说的内容");
            return;
        }

        HandleMessage.SendFamilyChat(DontDestroy.game, input.value, 0);
        // The input is cleared once the message is sent. The chat itself is not added here; the
        // panel relies on it arriving through the chat list.
        input.value = "";
        input.isSelected = false;
    }


}
