/*
 * Displays a family page. init fills the header labels and sorts the members. It then picks the
 * own-family layout or the visitor layout by comparing the player's familyId with this family's,
 * selects the member tab and builds the member rows. Each of ClickOnBut0 to ClickOnBut4 turns on
 * one content panel (panel0 to panel3, or panelTop), turns off the rest, and swaps each tab
 * button's "but"/"but1" children to mark the selected tab. The remaining click handlers send
 * requests through HandleMessage with the stored familyId.
 */
using UnityEngine;
using game.GFamily;

public class Family : MonoBehaviour
{
	
	/**ID**/
	public UILabel lab_id;
	
	/**名称**/
	public UILabel lab_name;
	
	/**小妖**/
	public TextureObj xiaoYao;
	
	/**积分**/
	public UILabel lab_jifen;
	
	/**等级**/
	public UILabel lab_level;
	
	/**成员信息**/
	public UILabel lab_chengyuan;
	
	/**签名**/
	public UILabel lab_qianming;
	
	
	public GameObject buts_other;
	public GameObject buts_our;
	public GameObject but_ZZManger;
	public GameObject FamilyObjPrefab;
	
	public Transform listTran;
	
	public GameObject menu;
	public GameObject menuSee;
	
	public Transform but0;
	public Transform but1;
	public Transform but2;
	public Transform but3;
	public Transform but4;
	
	public GameObject panel0;
	public GameObject panel1;
	public GameObject panel2;
	public GameObject panel3;
	public GameObject panelTop;

	public GameObject familyMsgTips;

	
	/// <summary>
	/// Set by init. myObj is assigned only in the own-family branch and is the viewer's own member
	/// entry, or null if the viewer's uid is not found.
	/// </summary>
	private MFamily family;
	private MFamilyObj myObj;
	private int familyId;
	
	/**刷新家族成员**/
	public void updateFamilyRoles ()
	{
		// Rows are rebuilt only while the member panel is visible, and nothing happens before init
		// has set family.
		if (!panel0.activeSelf || family == null) {
			return;
		}
		
		
		// Destroy takes effect only at the end of the frame, so childCount does not shrink inside
		// this loop and every old row is reached by index.
		for (int i=0; i<listTran.childCount; i++) {
			Destroy (listTran.GetChild (i).gameObject);
		}
		for (int i = 0; i < family.familys.Count; i++) {
			MFamilyObj obj = family.familys [i];
			GameObject gameObj = Instantiate (FamilyObjPrefab);
			gameObj.name = "FamilyObj" + i;
			gameObj.transform.parent = listTran;
			// Rank is 1-based and follows the order set by FamilyUtils.sortFamilys in init. myObj
			// and this let each row compare itself with the viewer and call back to this page.
			gameObj.transform.GetComponent<FamilyObj>().init (i+1, obj, myObj, this);
			gameObj.transform.localScale = new Vector3 (1, 1, 1);
			gameObj.transform.localPosition = new Vector3 (0, 0, 0);
		}
		listTran.GetComponent<UIGrid>().repositionNow = true;
		
	}
	
	/**初始化**/
	public void init (MFamily mFamily)
	{
		family = mFamily;
		familyId = mFamily.familyId;
		//家族名称
		lab_id.text = "ID:" + mFamily.familyId;
		lab_name.text = mFamily.familyName;
		lab_jifen.text = "积分:" + mFamily.jifen;
		lab_level.text = "Lv." + mFamily.level;
		
		// Sorting must happen before updateFamilyRoles so the rows are built in sorted order.
		FamilyUtils.sortFamilys (mFamily);
		//判断自己的家族
		if (Game.role.roleObj.familyId == mFamily.familyId) {
			menu.SetActive(true);
			menuSee.SetActive(false);
			buts_our.SetActive (true);
			buts_other.SetActive (false);
			familyMsgTips.SetActive(true);
			
			myObj = FamilyUtils.getFamilyObjByUid (mFamily, Game.role.roleObj.uid);
			
			// Both buttons are reset before the zhiwei check. zhiwei 1 shows but3 and the
			// management button. zhiwei 2 or 3 shows only but3. Above 3, or with no member entry,
			// but3 is hidden.
			but_ZZManger.SetActive(false);
			but3.gameObject.SetActive(true);
			if (myObj == null || myObj.zhiwei > 3) {
				but3.gameObject.SetActive(false);
			} else if (myObj.zhiwei == 1) { // 族长开启支持管理
				but_ZZManger.SetActive(true);
			}
			
			lab_qianming.gameObject.SetActive(false);
		} else {
			familyMsgTips.SetActive(false);
			menu.SetActive(false);
			menuSee.SetActive(true);
			buts_our.SetActive (false);
			buts_other.SetActive (true);
			
			lab_qianming.gameObject.SetActive(true);
			lab_qianming.text = family.qianming;
		}
		
		//家族成员 数量
		lab_chengyuan.text = "成员(" + family.familys.Count + "/" + family.maxPersNum + ")";
		// ClickOnBut0 activates panel0, and updateFamilyRoles returns unless panel0 is active, so
		// this order is what makes the rows get built.
		ClickOnBut0 ();
		updateFamilyRoles ();
		
		
		//小妖
		if (family.hasXY == 0) {
			// hasXY 0 hides the icon; any other value shows it.
			xiaoYao.gameObject.SetActive (false);
		} else {
			xiaoYao.gameObject.SetActive (true);
			xiaoYao.setTextrueName ("xiaoyao");
		}
	}
	
	/// <summary>
	/// Reads family.familyId, so init must have run before this click.
	/// </summary>
	public void ClickOnAskAdd ()
	{
		//申请加入 带参数 0 为申请加入
		HandleMessage.SendAskAddFamily (DontDestroy.game, family.familyId, 0);
		//申请后需要移除申请加入按钮
		buts_other.SetActive (false);
	}

	/// <summary>
	/// The three "see" handlers differ only in the first argument they send (0, 2 or 4), each
	/// paired with the familyId stored by init.
	/// </summary>
	public void ClickOnSeeLevel(){
		HandleMessage.SendSeeFamilyButTell(0,familyId);
	}
	
	public void ClickOnSeeJiFen(){
		HandleMessage.SendSeeFamilyButTell(2,familyId);
	}
	
	public void ClickOnSeeXinJi(){
		HandleMessage.SendSeeFamilyButTell(4,familyId);
	}
	
	/**请求召唤小妖**/
	public void ClickOnSeeXiaoYao ()
	{
		//请求召唤小妖   带参数 1 为召唤申请
		HandleMessage.SendAskAddFamily (DontDestroy.game, family.familyId, 1);
		
	}
	
	/// <summary>
	/// Every tab button must have children named "but" and "but1". Transform.Find returns null for
	/// a missing name, and reading .gameObject on null then throws.
	/// </summary>
	public void ClickOnBut0 ()
	{
		panel0.SetActive (true);
		panel1.SetActive (false);
		panel2.SetActive (false);
		panel3.SetActive (false);
		panelTop.SetActive (false);
		but0.Find ("but").gameObject.SetActive (false);
		but0.Find ("but1").gameObject.SetActive (true);
		
		
		but1.Find ("but").gameObject.SetActive (true);
		but1.Find ("but1").gameObject.SetActive (false);
		but2.Find ("but").gameObject.SetActive (true);
		but2.Find ("but1").gameObject.SetActive (false);
		but3.Find ("but").gameObject.SetActive (true);
		but3.Find ("but1").gameObject.SetActive (false);
		but4.Find ("but").gameObject.SetActive (true);
		but4.Find ("but1").gameObject.SetActive (false);
	}
	
	/**设置动态**/
	public void ClickOnBut1 ()
	{
		panel1.SetActive (true);
		panel0.SetActive (false);
		panel2.SetActive (false);
		panel3.SetActive (false);
		panelTop.SetActive (false);
		// Opening panel1 or panel3 also triggers a refresh on its FamilyPanel2 or FamilyPanel4
		// component. Panel0, panel2 and panelTop get no such call.
		panel1.GetComponent<FamilyPanel2>().ClickOnPanel2();
		but1.Find ("but").gameObject.SetActive (false);
		but1.Find ("but1").gameObject.SetActive (true);
		
		but0.Find ("but").gameObject.SetActive (true);
		but0.Find ("but1").gameObject.SetActive (false);
		but2.Find ("but").gameObject.SetActive (true);
		but2.Find ("but1").gameObject.SetActive (false);
		but3.Find ("but").gameObject.SetActive (true);
		but3.Find ("but1").gameObject.SetActive (false);
		but4.Find ("but").gameObject.SetActive (true);
		but4.Find ("but1").gameObject.SetActive (false);
	}
	
	/**聊天板块**/
	public void ClickOnBut2 ()
	{
		panel2.SetActive (true);
		panel0.SetActive (false);
		panel1.SetActive (false);
		panel3.SetActive (false);
		panelTop.SetActive (false);
		but2.Find ("but").gameObject.SetActive (false);
		but2.Find ("but1").gameObject.SetActive (true);
		
		but0.Find ("but").gameObject.SetActive (true);
		but0.Find ("but1").gameObject.SetActive (false);
		but1.Find ("but").gameObject.SetActive (true);
		but1.Find ("but1").gameObject.SetActive (false);
		but3.Find ("but").gameObject.SetActive (true);
		but3.Find ("but1").gameObject.SetActive (false);
		but4.Find ("but").gameObject.SetActive (true);
		but4.Find ("but1").gameObject.SetActive (false);
	}
	
	/**申请入族**/
	public void ClickOnBut3 ()
	{
		panel3.SetActive (true);
		panel0.SetActive (false);
		panel1.SetActive (false);
		panel2.SetActive (false);
		panelTop.SetActive (false);
		panel3.GetComponent<FamilyPanel4>().ClickOnPanel4();
		but3.Find ("but").gameObject.SetActive (false);
		but3.Find ("but1").gameObject.SetActive (true);
		
		but0.Find ("but").gameObject.SetActive (true);
		but0.Find ("but1").gameObject.SetActive (false);
		but1.Find ("but").gameObject.SetActive (true);
		but1.Find ("but1").gameObject.SetActive (false);
		but2.Find ("but").gameObject.SetActive (true);
		but2.Find ("but1").gameObject.SetActive (false);
		but4.Find ("but").gameObject.SetActive (true);
		but4.Find ("but1").gameObject.SetActive (false);
	}
	
	public void ClickOnBut4 ()
	{
		// Unlike the other tabs, this one hides all four content panels and shows panelTop
		// instead.
		panel0.SetActive (false);
		panel1.SetActive (false);
		panel2.SetActive (false);
		panel3.SetActive (false);
		panelTop.SetActive (true);
		but4.Find ("but").gameObject.SetActive (false);
		but4.Find ("but1").gameObject.SetActive (true);
		
		but0.Find ("but").gameObject.SetActive (true);
		but0.Find ("but1").gameObject.SetActive (false);
		but1.Find ("but").gameObject.SetActive (true);
		but1.Find ("but1").gameObject.SetActive (false);
		but2.Find ("but").gameObject.SetActive (true);
		but2.Find ("but1").gameObject.SetActive (false);
		but3.Find ("but").gameObject.SetActive (true);
		but3.Find ("but1").gameObject.SetActive (false);
	}
	
	
}
