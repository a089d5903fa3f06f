/*
 * Window for finding or creating a family, with two tabs. init fills it from a server reply: a
 * recommended or found family, plus the creation cost. The family id and founder uid are kept for
 * the see-family, see-founder and join buttons. The find and create inputs send their requests
 * only after checking that the input is not empty.
 */
using UnityEngine;
using game;

public class UIFindFamily : MonoBehaviour
{
    public GameObject obj_findObj;
    public UILabel lab_tips;
    public UILabel lab_createNeed;
    public UIInput input;
    public UIInput input_c;

    public UILabel lab_name;
    public UILabel lab_level;
    public UILabel lab_builder;

    public Transform but0;
    public Transform but1;
    public GameObject panel0;
    public GameObject panel1;
    /// <summary>
    /// Remembered from the last shown result; stays 0 until a family has been shown.
    /// </summary>
    int familyId = 0;
    long uid = 0;

    void Start()
    {
        // Opens on the first tab.
        ClickOnTitle1();
    }

    public void init(game.GFamily.Msg_30_1_ body){
        // Type 1 means the server sent a recommendation; any other type shows the name of the
        // family that was searched for.
        if (body.type == 1){
            lab_tips.text = "推荐家族";
        }else{
            lab_tips.text = "查找到家族【"+body.familyName+"】";
        }
        lab_createNeed.text = "（花费"+body.createNeedGold+"欢乐币创建家族）";
        setFamilyObj(body);
    }

    void setFamilyObj(game.GFamily.Msg_30_1_ body){
        // A familyId of 0 means no result, so the family card is hidden and the stored ids are
        // left unchanged.
        if (body.familyId == 0){
            obj_findObj.SetActive(false);
            return;
        }
        obj_findObj.SetActive(true);
        familyId = body.familyId;
        uid = body.builderUid;
        lab_name.text = body.familyName;
        lab_level.text = body.level.ToString();
        lab_builder.text = body.builderName;
    }
    /// <summary>
    /// Submit handlers for the two inputs, forwarding to the matching button handlers.
    /// </summary>
    public void submitc()
    {
        ClickOnCreate();
    }
   public void submit()
    {
        ClickOnSubmit();
    }
   public void ClickOnSubmit()
    {
        if (!string.IsNullOrEmpty(input.value)){
            int fid = 0;
            // Non-numeric or out-of-range input shows a tip, clears the field and sends nothing.
            try
            {
                fid = int.Parse(input.value);
            }catch(System.Exception){
                DontDestroy.ShowTips("请您输入要查找的帮派id(五位数字)");
                input.value = "";
                input.isSelected = false;
                return;
            }
            HandleMessage.SendFindFamily(DontDestroy.game, fid);
            input.value = "";
            input.isSelected = false;
        }else{
            DontDestroy.ShowTips("请您输入要查找帮派的id");
        }
    }

   public void ClickOnCreate()
   {
    // Sends the entered name as typed; an empty name only shows a tip.
    if (!string.IsNullOrEmpty(input_c.value))
    {
        HandleMessage.SendCreateFamily(DontDestroy.game, input_c.value);

        input_c.value = "";
        input_c.isSelected = false;
    }
    else
    {
        DontDestroy.ShowTips("请您输入要创建帮派的名字");
    }

   }

   public void ClickOnSeeFamily()
    {
        UIFamily.ShowFamily(familyId);
    }

   public void ClickOnSeeBuilder() {
       UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);
   }

   public void ClickOnAskAdd(){
        HandleMessage.SendAskAddFamily(DontDestroy.game, familyId, 0);
   }

   /// <summary>
   /// Each tab button has "but" and "but1" children for its two looks; selecting a tab shows "but1"
   /// on it and "but" on the other tab.
   /// </summary>
   public void ClickOnTitle1() {
       panel0.SetActive(true);
       panel1.SetActive(false);

       but0.Find("but").gameObject.SetActive(false);
       but0.Find("but1").gameObject.SetActive(true);

       but1.Find("but").gameObject.SetActive(true);
       but1.Find("but1").gameObject.SetActive(false);
   }

   public void ClickOnTitle2()
   {
       panel0.SetActive(false);
       panel1.SetActive(true);

       but0.Find("but").gameObject.SetActive(true);
       but0.Find("but1").gameObject.SetActive(false);

       but1.Find("but").gameObject.SetActive(false);
       but1.Find("but1").gameObject.SetActive(true);
   }
}
