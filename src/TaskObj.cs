/*
 * Fills one task row from a Task and records whether the row counts as finished. Ids 20 to 29
 * (id/10 == 2) are gift-pack rows: they show a button, hide progress and are marked finished.
 * Every other task shows reward text and then either a done mark or a new progress bar. isFinish
 * returns the flag set by init, so it only has meaning after init.
 */
using game;
using UnityEngine;

public class TaskObj : MonoBehaviour
{
    public UILabel lab_title;
    public UILabel lab_tell;
    public UILabel lab_award;
    public GameObject spx_finish;
    public GameObject obj_finish;
    public GameObject but_task;
    public GameObject obj_jindu;
    public GameObject obj_vipaward;
    public GameObject obj_douaward;
    public GameObject obj_goldaward;

    public GameObject prefab_jindu;

    private bool finish = false; 

	void Start () {
		  
	}
	
    public void init(Task task)
    {
        lab_title.text = task.title;
        lab_tell.text = task.info;
        //--------------新手礼包------------
        if (task.id/10==2)
        {
            obj_jindu.SetActive(false);
            but_task.SetActive(true);
            // Id 20 shows the VIP award and ids 21 to 29 show the gold award.
            if (task.id == 20)
            {
                //特权卡头衔
           
                    obj_vipaward.SetActive(true);
                    obj_douaward.SetActive(false);
                    obj_goldaward.SetActive(false);
                    lab_award.text = "送会员啦！";
               
            }
            else
            {
                //升级头衔
                    obj_vipaward.SetActive(false);
                    obj_douaward.SetActive(false);
                    obj_goldaward.SetActive(true);
                    lab_award.text = "多充多送！";
               
            }
            spx_finish.gameObject.SetActive(false);
            lab_tell.transform.localPosition = new Vector3(0f, -160f, 0f);
            // The early return means the reward text and progress handling below never run for
            // gift-pack rows.
            finish = true;
            return;
        }
        obj_vipaward.SetActive(false);
        obj_douaward.SetActive(true);
        obj_goldaward.SetActive(false);
        but_task.SetActive(false);
        string awardTell = "奖励"+task.award;
        // awardType 2 means coins, 3 means days of membership and any other value means beans, so
        // award 500 with type 1 reads "奖励500豆".
        if (task.awardType == 2)
        {
            awardTell = awardTell + "欢乐币";
        }else
        if (task.awardType == 3)
        {
            awardTell = awardTell + "天会员";
        }
        else
        {
            awardTell = awardTell + "豆";
        }
        lab_award.text = awardTell;
        //进度
        if (task.finishNum >= task.reqNum)
        {
            // Done once finishNum reaches reqNum, so a reqNum of 0 or less counts as done at once.
            spx_finish.SetActive(true);
            obj_finish.SetActive(false);
            finish = true;
        }
        else
        {
            obj_finish.SetActive(true);
            spx_finish.SetActive(false);
            // A new bar is created on each such init call, parented under obj_finish, sized 300 by
            // 50 and centred before its progress is set.
            GameObject jinduBar = Instantiate(prefab_jindu);
            jinduBar.transform.parent = obj_finish.transform;
            jinduBar.GetComponent<UISprite>().width = 300;
            jinduBar.GetComponent<UISprite>().height = 50;
            jinduBar.transform.localScale = new Vector3(1f, 1f, 1f);
            jinduBar.transform.localPosition = new Vector3(0f, 0f, 0f);
            jinduBar.GetComponent<JinDuObj>().setJinDu(task.finishNum, task.reqNum,true);
        }
    }

    public bool isFinish()
    {
        return finish;
    }

    public void ClickOnChongZhi()
    {
        MainStore.ShowChongZhi();
    }
}
