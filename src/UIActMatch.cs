/*
 * On an upType 0 update, rebuilds the match list under listTran. It creates one ActMatchBlankObj
 * per entry, gives each the activity id and its entry, and then repositions the grid.
 */
using game;
using UnityEngine;

public class UIActMatch : AbstractActivity 
{
    public Transform listTran;

    public override void readBody()
    {
        //刷新界面
        if (this.data.upType == 0)
        {
            MMatchUI matchData=ProtoBuf.Serializer.deserialize<game.MMatchUI>(this.data.actbody);
		showUI(matchData);
        }
    }
    


    /// <summary>
    /// 刷新ui列表
    /// </summary>
    void showUI(MMatchUI matchData)
    {
		NGUITools.DestroyChildren(listTran);
        foreach(MMatchObj matchObj in matchData.matchs)
        {
			GameObject uiMatch= CommonUtils.copyPrefabObj(listTran,"ActMatchBlankObj",false,1);
			uiMatch.GetComponent<ActMatchBlankObj>().init(this.data.actId,matchObj);
        }
        listTran.GetComponent<UIGrid>().repositionNow = true;
    }

}
