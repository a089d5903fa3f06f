/*
 * Builds this activity's task list from a Msg_10_31_ payload, with one TaskObj row per task under
 * listTran, and counts the rows that report themselves finished. The button under goButTran is
 * enabled only when that count reaches the number of tasks. The close, VIP and rank methods are
 * button callbacks.
 */
using System;
using System.Linq;
using UnityEngine;

public class ActEveryTask : AbstractActivity
{
    public GameObject obj_vipTips;
    public Transform listTran;//任务列表
    public GameObject TaskObjPrefab;//任务预设
    public override void readBody()
    {
        // A positive remaining VIP time hides the VIP prompt. Otherwise the prompt keeps the state
        // it has in the prefab.
        if (Game.role.roleObj.vipLenTime > 0)
        {
            obj_vipTips.SetActive(false);
        }
        int finishTask = 0;//已经完成的任务数量
        game.GUser.Msg_10_31_ msgEveryTask = ProtoBuf.Serializer.deserialize<game.GUser.Msg_10_31_>(this.data.actbody);
        for (int i = 0; i < msgEveryTask.tasks.Count; i++)
        {
            game.Task myTask = msgEveryTask.tasks[i];

            GameObject uiTask = Instantiate(TaskObjPrefab);
            uiTask.transform.parent = listTran;
			uiTask.transform.localScale = new Vector3 (0.8f, 0.8f, 1);
            if (uiTask != null)
            {
                uiTask.GetComponent<TaskObj>().init(myTask);

                if (uiTask.GetComponent<TaskObj>().isFinish())//是否已经完成
                {
                    finishTask++;
                }
            }

        }
        if (goButTran.GetComponentInChildren<UIButton>() != null)
        { 
            // With an empty task list, 0 >= 0 holds, so the button is enabled.
            if (finishTask >= msgEveryTask.tasks.Count)//完学完成所有任务
            {
                goButTran.GetComponentInChildren<UIButton>().isEnabled = true;
            }
            else
            {
                goButTran.GetComponentInChildren<UIButton>().isEnabled = false;
            }
        }
        listTran.GetComponent<UIGrid>().repositionNow = true;
    }

    public void ClickOnClose()
    {
        Destroy(this.gameObject);
    }

    public void ClickOnVip()
    {
        MainStore.ShowBuyVIP();
    }

    public void ClickOnRank()
    {
        // Sends an activity event for this actId with arguments 1 and 0.
        HandleMessage.SendActEvent(DontDestroy.game,this.data.actId,1,0);
    }
}
