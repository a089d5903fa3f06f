/*
 * One log row that shows a time as HH:mm next to a name and an entry text; clicking the name opens
 * that player's info view using the uid kept by init.
 */
using game;
using UnityEngine;

public class ActJiLuObj : MonoBehaviour
{
    public UILabel lab_time;
    public UILabel lab_name;
    public UILabel lab_jilu;
    private long uid;
    public void init(int time, string name, string jilu, long uid)
    {
        // Appending "000" multiplies the value by 1000 in text form; hours and minutes are then
        // zero-padded, so 7 and 5 become "07:05".
        System.DateTime dt = CommonUtils.GetTime(time + "000");
        string h = dt.Hour + "";
        if(dt.Hour < 10)
        {
            h = "0"+h;
        }
        string m = dt.Minute+"";
        if (dt.Minute < 10)
        {
            m = "0" + m;
        }
        lab_time.text = h + ":" + m;
        lab_name.text = name;
        lab_jilu.text = jilu;
        this.uid = uid;
    }


    public void ClickOnName()
    {
        UISeeOther.SeeOther(DontDestroy.game, uid, InfoButObj.EnumInfo.Type_Rank);
    }
}
