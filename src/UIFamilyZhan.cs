/*
 * Window that lists the family-battle entries for today or tomorrow from the cached
 * Game.role.fZhan data. init shows the fee, prize and tips, colours the two tab labels, clears the
 * grid and creates one numbered row per entry. The tab clicks switch btoday and rebuild the
 * window. The button handlers send requests with no message body. The static initData finds or
 * creates the window and fills it, and ShowFamilyZhan asks the server for the list.
 */
using System.Collections.Generic;
using UnityEngine;

using game;

public class UIFamilyZhan : IWindowHandler
{
    public UILabel lab_tell;
    public Transform tranList;
    public GameObject fobj_prefab;
    public UILabel lab_today;
    public UILabel lab_tommorrow;
    public UILabel lab_jiangjin;
    /// <summary>
    /// Selects which list init shows; starts on today.
    /// </summary>
    bool btoday = true;
    List<game.GFamily.MFamilyZhanObj> todays;
    List<game.GFamily.MFamilyZhanObj> tomrrows;

    public UILabel lab_tell1;
    public UILabel lab_none;
    public UILabel lab_tips;

    /// <summary>
    /// Reads Game.role.fZhan.todays or tomrrows before the null check on fZhan, so the cached data
    /// must exist when this runs.
    /// </summary>
    public void init() { 
        
        List<game.GFamily.MFamilyZhanObj> showlist = null;
        string none = "";
        if (btoday){
            showlist = Game.role.fZhan.todays;
            // The tab that is shown gets the grey colour and the other tab the blue one.
            lab_today.color = new Color(120f / 255f, 112f / 255f, 112f / 255f);
            lab_tommorrow.color = new Color(0f, 181f / 255f, 241f / 255f);
            lab_tell1.text = "排名";
            none = "今天没有参战家族！";
        }
        else{
            lab_tommorrow.color = new Color(120f / 255f, 112f / 255f, 112f / 255f);
            lab_today.color = new Color(0f, 181f / 255f, 241f / 255f);
            showlist = Game.role.fZhan.tomrrows;
            lab_tell1.text = "报名顺序";
            none = "目前还没有家族报名！";
        }
        if (Game.role.fZhan != null){
            lab_tell.text = "(报名费用："+Game.role.fZhan.baoMingDou+"豆,由家族仓库扣除)";
            if (btoday){
                // Today's tab shows jiangjin and tomorrow's tab shows jiangjin2.
                lab_jiangjin.text = Game.role.fZhan.jiangjin.ToString();
            }
            else{
                lab_jiangjin.text = Game.role.fZhan.jiangjin2.ToString();
            }
            if (!string.IsNullOrEmpty(Game.role.fZhan.tips)){
                lab_tips.text = Game.role.fZhan.tips;
            }
        }
        if (showlist == null || showlist.Count == 0)
        {
            // Falls back to an empty list so the row loop below does nothing and only the "none"
            // label is shown.
            showlist = new List<game.GFamily.MFamilyZhanObj>();
            lab_none.gameObject.SetActive(true);
            lab_none.text = none;
        }
        else if (showlist.Count > 0)
        {
            lab_none.gameObject.SetActive(false);
        }
        if (tranList.childCount > 0){
            for (int i = 0; i < tranList.childCount; i++ ){
                // Unity's Destroy takes effect at the end of the frame, so childCount stays the
                // same while this loop runs.
                Destroy(tranList.GetChild(i).gameObject);
            }
        }

        for (int i = 0; i < showlist.Count; i++)
        {
            // Rows are numbered from 1 and named "zhanobj" plus that number.
            int xuhao = i + 1;
            GameObject obj = GameObject.Instantiate(fobj_prefab);
            string playname = "zhanobj" + xuhao;
            obj.transform.parent = tranList;
            obj.name = playname;
            FamilyZhanObj zhanObj = obj.GetComponent<FamilyZhanObj>();
            zhanObj.init(this, xuhao, showlist[i]);
            obj.transform.localScale = new Vector3(1, 1, 1);
            obj.transform.localPosition = new Vector3(0, 0, 0);
        }

        // Marks the grid for repositioning so the new rows are laid out.
        tranList.GetComponent<UIGrid>().repositionNow = true;
    }

   public void ClickOnToday(){
        btoday = true;
        init();
    }

   public void ClickOnTomorrow(){
       btoday = false;
       init();
   }

    // 报名
   public void ClickOnBaoMing()
   {
       HandleMessage.sendMsg(DontDestroy.game, 30, 16, null);
   }

    //展示家族
   public void ClickOnShow() {
       HandleMessage.sendMsg(DontDestroy.game, 30, 21, null);
   }

    //领奖
   public void ClickOnJiangJinCi() {
       HandleMessage.sendMsg(DontDestroy.game, 30, 17, null);
   }

    //计分规则
   public void ClickOnSeeJiFenTell() {
       HandleMessage.sendMsg(DontDestroy.game, 30, 20, null);
   }

    //公用方法
   public static void initData()
   {
       // Reuses an existing "UIFamilyZhan" object if there is one, otherwise loads the prefab from
       // Resources, then calls init on it.
       GameObject obj = GameObject.Find("UIFamilyZhan");
       if (obj == null){
           obj = Instantiate(Resources.Load("Prefabs/UIFamilyZhan")) as GameObject;
       }
       obj.name = "UIFamilyZhan";
       UIFamilyZhan uiZhan = obj.GetComponent<UIFamilyZhan>();
       uiZhan.init();
       obj.transform.localScale = new Vector3(1, 1, 1);
       obj.transform.localPosition = new Vector3(0, 0, 0);
   }

   // 打开家族战排名列表
   public static void ShowFamilyZhan() {
       // Sends the cached list version, or 0 when no family-battle data is cached yet.
       int ver = 0;
       if (Game.role.fZhan != null){
           ver = Game.role.fZhan.version;
       }
       HandleMessage.SendSeeFamilyZhan(DontDestroy.game, ver);
   }

}
