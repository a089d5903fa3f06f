/*
 * One slot in the role-switch list: init fills name, level, VIP days and win rate, builds a head
 * from prefab_head, and chooses which controls show. A uid of 0 marks an empty slot, and the role
 * now in use shows as current with no change or delete button. The stored uid and name feed the
 * delete prompt passed to UIInfoChangeRole, the login request and the info view.
 */
using UnityEngine;
using game;

public class ChangeRoleObj : MonoBehaviour {
    public GameObject obj_hasrole;
    public GameObject obj_hasnone;
    public GameObject obj_butChange;
    public GameObject obj_curRole;
    public GameObject obj_del;

    public GameObject prefab_head;

    public UILabel lab_name;
    public Transform tran_head;
    public UILabel lab_level;
    public UILabel lab_winret;
    public UILabel lab_viplen;



    private long uid;
    private string name;
    
    private UIInfoChangeRole uiChangeRole;

    public void init(UIInfoChangeRole uiChangeRole,MChangeRoleObj obj) {
        this.uiChangeRole = uiChangeRole;
        uid = obj.uid;
        name = obj.name;
        lab_name.text = obj.name;
        lab_level.text = "等级：" + obj.level;
        lab_viplen.text = "VIP剩余：" + obj.viplen + "天";
        // A viplen of 10000 or more replaces the days text with the permanent VIP label.
        if (obj.viplen >= 10000)
        {
            lab_viplen.text = "【永久VIP】";
        }
        lab_winret.text = "胜率："+obj.winNum+"%";

        GameObject head = GameObject.Instantiate(prefab_head);
        head.transform.parent = tran_head;
        head.transform.localPosition = new Vector3(0,0,0);
        head.transform.localScale = new Vector3(1.2f,1.2f,1);
        // The VIP level reaches the head only while days remain, so an expired VIP is drawn as
        // level 0.
        int viplevel = 0;
        if (obj.viplen > 0)
        {
            viplevel = obj.viplevel;
        }
        string wxHeadUrl = null;
        // A wxHeadStatus of 0 uses Game.role.wxHeadUrl, the signed-in player's own URL, not a
        // value from obj.
        if(obj.wxHeadStatus == 0)
        {
            wxHeadUrl = Game.role.wxHeadUrl;
        }
        head.transform.GetComponent<HeadObj>().init(obj.uid, obj.sex, obj.head, viplevel, "mainheadbg",wxHeadUrl,obj.headbg);


        if (obj.uid == 0) {
            obj_hasrole.SetActive(false);
            obj_hasnone.SetActive(true);
            obj_del.SetActive(false);
        } else {
            obj_hasrole.SetActive(true);
            obj_hasnone.SetActive(false);
            if (obj.uid == Game.role.roleObj.uid) {
                obj_butChange.SetActive(false);
                obj_curRole.SetActive(true);
                obj_del.SetActive(false);
            }else {
                obj_butChange.SetActive(true);
                obj_curRole.SetActive(false);
                obj_del.SetActive(true);
            }
        }
    }

    public void ClickOnDel() {
        string tips = "您确定要删除角色【"+name+ "】吗？删除后将不能恢复，请您慎重考虑！";
        uiChangeRole.showDelTips(tips,uid);
    }

    public void ClickOnLogin() {
        // Switching roles is accepted only while the "MainScene" level is loaded; elsewhere a tip
        // is shown and nothing is sent.
        if(!Application.loadedLevelName.Equals("MainScene")) {
            DontDestroy.ShowTips("该界面不支持角色切换，请您退回到选区界面使用该操作！");
            return;
        }
        HandleMessage.SendChangeRoleLogin(DontDestroy.game, uid);

    }

    public void ClickOnHead() {
        UISeeOther.SeeOther(DontDestroy.game, uid,InfoButObj.EnumInfo.Type_ChangeRole);
    }


}
