/*
 * Shows the end-of-hand result for a room. init takes a Msg_60_20_, copies its next-game data into
 * the room, replays each player's last cards and records history entries. It also builds list in
 * display order: the player's own row and same-outcome rows first, reversed on a loss. Update then
 * moves forward once per second. At second 3 it clears the table and shows either the bottom cards
 * or the result. At second 8 it shows the result if it is not showing yet. After 18 minus eddTime
 * seconds it calls ClickOnClose. setResult fills the RoleResultObj rows from list and sets the
 * table up for the ready step.
 */
using System;
using System.Collections.Generic;
using game;
using game.AlteRix;
using game.GRoom;
using UnityEngine;

public class UIResult : MonoBehaviour
{
	public Transform listTran;

	public Transform diListTran;

	/// <summary>
	/// Whole seconds counted by Update; it is set to zero by init and again by a successful
	/// ClickOnClose.
	/// </summary>
	private int stateTime;

	private long beforTime = DateTime.Now.Ticks;

	private int state;

	private Msg_60_20_ body;

	private UIRoom uiRoom;

	public UISprite spx_gold;

	public GameObject diPai;

	public GameObject result;

	public UILabel lab_level;

	public UILabel lab_koudiTell;

	public JinDuObj jindu;

	public UILabel lab_jindu;

	public UILabel labTime;

	public UISprite spx_title;

	/// <summary>
	/// Result rows in display order, with index pairs 0/1 and 2/3 treated as partners by setResult.
	/// </summary>
	private List<MPlayResultObj> list;

	private long receiveTime;

	private int addDou;

	private List<PlayObj> plays;

	private bool win;

	/// <summary>
	/// Seconds taken off the 18-second close limit: 0 when bottom cards are shown, 5 when the
	/// result shows at once.
	/// </summary>
	private int eddTime;

	/// <summary>
	/// Ticks at which setResult showed the result; while this is zero, ClickOnClose does nothing.
	/// </summary>
	private long showResultTime;

	/// <summary>
	/// This must run before the component updates, because Update reads body and uiRoom, which are
	/// set here.
	/// </summary>
	public void init(UIRoom uiRoom, Msg_60_20_ body)
	{
		SoundManager.PlaySound("orderCards");
		labTime.gameObject.SetActive(false);
		stateTime = 0;
		showResultTime = 0L;
		result.SetActive(false);
		diPai.SetActive(false);
		this.body = body;
		this.uiRoom = uiRoom;
		uiRoom.seeDiObj.SetActive(false);
		uiRoom.but_chupai.SetActive(false);
		uiRoom.but_befor.SetActive(false);
		uiRoom.but_tishi.SetActive(false);
		uiRoom.room.state = 0;
		uiRoom.room.qiyueGold = body.next.qiyueGold;
		uiRoom.setQiYueGoldNum();
		uiRoom.list.Clear();
		// receiveTime marks when the result arrived; setResult counts the ready countdown from it.
		receiveTime = (beforTime = DateTime.Now.Ticks);
		NGUITools.DestroyChildren(uiRoom.pokerList.transform);
		win = false;
		list = new List<MPlayResultObj>();
		plays = new List<PlayObj>();
		foreach (MPlayResultObj result in body.results)
		{
			PlayObj playObj = uiRoom.getPlayObjByUid(result.uid);
			if (playObj != null)
			{
				plays.Add(playObj);
				playObj.clearChuPai();
				playObj.chuPai(result.cards);
				if (result.biger == 1)
				{
					playObj.setBigerTrue();
				}
				playObj.setNoHuaSet(0);
			}
			if (result.uid == Game.role.roleObj.uid)
			{
				if (result.addType == 1)
				{
					spx_gold.spriteName = "title_bi";
				}
				else
				{
					spx_gold.spriteName = "title_dou";
				}
				addDou = result.addDou;
				Game.role.roleObj.jiFen += result.addJiFen;
				// Example: score 85 gives 85/40 + 1 = 3, then 4 after the increment; score 0 is
				// forced to 0 and then becomes 1.
				int scoreType = body.score / 40 + 1;
				if (body.score == 0)
				{
					scoreType = 0;
				}
				scoreType++;
				// Inserting at index 0 puts the player's own row first, whatever its position in
				// body.results.
				list.Insert(0, result);
				if (result.addJiFen > 0)
				{
					win = true;
				}
				// A history row is added only when roleJiLu exists and addType is 0. In things,
				// the ones digit stands for scoreType 0, the tens digit for guoA and the hundreds
				// digit for the streak.
				if (Game.role.roleJiLu != null && result.addType == 0)
				{
					MJiLuObj jiLu = new MJiLuObj();
					jiLu.dou = result.addDou;
					jiLu.jifen = result.addJiFen;
					jiLu.scoreType = scoreType;
					jiLu.doublejf = result.doublejf;
					jiLu.faimlyzhan = result.family;
					jiLu.qianshou = result.qianshou;
					DateTime now = DateTime.Now;
					// The time is encoded as hour*100 + minute; for example 14:05 is stored as
					// 1405.
					jiLu.time = now.Hour * 100 + now.Minute;
					int things = 0;
					if (win)
					{
						jiLu.win = 1;
						if (scoreType == 0)
						{
							things++;
						}
						// things gains 100 only when the last six rows are all wins and none has
						// the hundreds digit set; the check is on the loop's last row, Count - 6.
						if (Game.role.roleJiLu.jilvs.Count >= 6)
						{
							for (int i = Game.role.roleJiLu.jilvs.Count - 1; i > Game.role.roleJiLu.jilvs.Count - 7; i--)
							{
								MJiLuObj prevJiLu = Game.role.roleJiLu.jilvs[i];
								if (prevJiLu.win != 1 || prevJiLu.things / 100 % 10 == 1)
								{
									break;
								}
								if (i == Game.role.roleJiLu.jilvs.Count - 6)
								{
									things += 100;
								}
							}
						}
					}
					if (body.guoA == 1)
					{
						things += 10;
					}
					jiLu.things = things;
					Game.role.roleJiLu.jilvs.Add(jiLu);
				}
			}
			// Point cards are collected into fenList only when the hand has bottom cards;
			// setFenPokers then displays them.
			if (body.diCards.Count <= 0)
			{
				continue;
			}
			foreach (int card in result.cards)
			{
				if (GameUtils.getFenByCard(card) > 0)
				{
					uiRoom.fenList.Add(card);
				}
			}
		}
		uiRoom.myRole.GetComponent<PlayObj>().setHeadSee(true);
		PlayObj friendPlayObj = uiRoom.getPlayObjByUid(uiRoom.friendUid);
		// An entry is recorded only for a friend who has play data and is not a machine. index is
		// 1 on a win, and the list keeps the 10 newest entries by dropping the oldest after each
		// add.
		if (friendPlayObj != null && friendPlayObj.getPlay() != null && !GameUtils.isMachine(uiRoom.friendUid))
		{
			if (Game.role.daDanList == null)
			{
				Game.role.daDanList = new List<MTopObj>();
			}
			MPlayObj play = friendPlayObj.getPlay();
			MTopObj topObj = new MTopObj();
			topObj.name = play.name;
			topObj.uid = play.uid;
			topObj.head = play.head;
			topObj.sex = play.sex;
			if (win)
			{
				topObj.index = 1;
			}
			else
			{
				topObj.index = 0;
			}
			Game.role.daDanList.Add(topObj);
			DateTime now = DateTime.Now;
			topObj.value = now.Hour * 100 + now.Minute;
			if (Game.role.daDanList.Count > 10)
			{
				Game.role.daDanList.RemoveAt(0);
			}
		}
		uiRoom.setFenPokers();
		uiRoom.room.site1Zhu = body.next.site1Zhu;
		uiRoom.room.site2Zhu = body.next.site2Zhu;
		uiRoom.room.curZhu = body.next.curZhu;
		if (win)
		{
			spx_title.spriteName = "icon_win";
		}
		else
		{
			spx_title.spriteName = "icon_false";
		}
		foreach (MPlayResultObj otherResult in body.results)
		{
			if (otherResult.uid != Game.role.roleObj.uid)
			{
				// Rows that share the player's outcome are inserted at index 1, next to the
				// player's own row; the rest are appended. With four players this gives: own row,
				// teammate, then the two opponents.
				if ((win && otherResult.addJiFen > 0) || (!win && otherResult.addJiFen < 0))
				{
					list.Insert(1, otherResult);
				}
				else
				{
					list.Add(otherResult);
				}
			}
		}
		// On a loss the whole order is reversed, for example [me, mate, a, b] becomes [b, a, mate,
		// me], so the player's row ends up last.
		if (!win)
		{
			List<MPlayResultObj> copy = new List<MPlayResultObj>();
			copy.AddRange(list);
			list.Clear();
			for (int i = copy.Count - 1; i >= 0; i--)
			{
				list.Add(copy[i]);
			}
		}
	}

	private void setMyPlayReady()
	{
		PlayObj myPlayObj = uiRoom.myRole.GetComponent<PlayObj>();
		if (uiRoom.pokerList.transform.childCount > 0)
		{
			NGUITools.DestroyChildren(uiRoom.pokerList.transform);
		}
		myPlayObj.spx_ready.gameObject.SetActive(false);
		myPlayObj.spx_zhuang.gameObject.SetActive(false);
		myPlayObj.xian.SetActive(false);
		uiRoom.room.state = 0;
		uiRoom.list.Clear();
		uiRoom.but_chupai.SetActive(false);
		uiRoom.but_canceauto.SetActive(false);
		uiRoom.but_ready.SetActive(true);
		if (!uiRoom.but_ready.GetComponent<BoxCollider>().enabled)
		{
			uiRoom.but_ready.GetComponent<UIButton>().SetState(UIButtonColor.State.Normal, immediate: true);
			uiRoom.but_ready.GetComponent<BoxCollider>().enabled = true;
		}
		uiRoom.but_change.SetActive(true);
		uiRoom.but_change.transform.localPosition = new Vector3(-140f, 0f, 0f);
		uiRoom.but_change.transform.localScale = new Vector3(1f, 1f, 1f);
		uiRoom.setMenuList(bOpen: true);
		setGameInfo();
	}

	private void setGameInfo()
	{
		MNextGameInfo next = body.next;
		uiRoom.room.curZhu = next.curZhu;
		uiRoom.room.zhuangUid = next.zhuangUid;
		uiRoom.room.site1Zhu = next.site1Zhu;
		uiRoom.room.site2Zhu = next.site2Zhu;
		uiRoom.setNewGameInfo(setVSPlay: false);
	}

	private void Update()
	{
		long ticks = DateTime.Now.Ticks;
		// DateTime ticks are 100 ns, so 10,000,000 ticks make one second. beforTime is set to the
		// current time instead of being advanced by one second, so any leftover fraction of a
		// second is dropped.
		if ((int)((ticks - beforTime) / 10000000) < 1)
		{
			return;
		}
		beforTime = ticks;
		stateTime++;
		if (stateTime == 3)
		{
			foreach (MPlayResultObj result in body.results)
			{
				PlayObj playObj = uiRoom.getPlayObjByUid(result.uid);
				if (playObj != null)
				{
					playObj.clearChuPai();
					playObj.xian.SetActive(false);
					playObj.setLevelSee(see: true);
					playObj.spx_zhuang.gameObject.SetActive(false);
				}
			}
			if (body.diCards.Count > 0)
			{
				setDiList();
				eddTime = 0;
			}
			else
			{
				setResult();
				eddTime = 5;
			}
		}
		else if (stateTime == 8 && !result.activeSelf)
		{
			setResult();
		}
		else if (stateTime > 18 - eddTime)
		{
			ClickOnClose();
		}
		// Example: eddTime 5 and stateTime 4 show 9 on the countdown.
		int remaining = 18 - eddTime - stateTime;
		if (remaining >= 0)
		{
			labTime.text = remaining.ToString();
		}
	}

	private void setResult()
	{
		string key = "fail";
		if (win)
		{
			key = "win";
		}
		if (body.sound == 0)
		{
			SoundManager.PlaySound(key);
		}
		labTime.gameObject.SetActive(true);
		labTime.text = "";
		long ticks = DateTime.Now.Ticks;
		int elapsed = (int)((ticks - receiveTime) / 10000000);
		// The wait is counted from the moment the result arrived; for example, showing it 3 s
		// after arrival gives 25 - 3 - 1 = 21.
		int waitTime = 25 - elapsed - 1;
		PlayObj myPlayObj = uiRoom.myRole.GetComponent<PlayObj>();
		myPlayObj.clock.SetActive(true);
		uiRoom.setAllWaitXianTenSec(waitTime);
		myPlayObj.clock.GetComponent<Clock>().SetSoundTime(8);
		uiRoom.clearFenPokers();
		diPai.SetActive(false);
		result.SetActive(true);
		showResultTime = ticks;
		setLevel();
		setMyPlayReady();
		MPlayResultObj partnerResult = null;
		for (int i = 0; i < list.Count; i++)
		{
			MPlayResultObj currentResult = list[i];
			// Partners are fixed by index: 0 pairs with 1 and 2 pairs with 3, so with four rows
			// each pair refers to the other.
			if (i == 0 || i == 2)
			{
				partnerResult = list[i + 1];
			}
			else
			{
				partnerResult = list[i - 1];
			}
			PlayObj playObj = null;
			for (int j = 0; j < plays.Count; j++)
			{
				if (plays[j].getUid() == currentResult.uid)
				{
					playObj = plays[j];
					break;
				}
			}
			// Rows are found by the child names RoleResultObj0, RoleResultObj1 and so on, matching
			// the list indices.
			listTran.Find("RoleResultObj" + i).GetComponent<RoleResultObj>().init(uiRoom, currentResult, partnerResult, playObj);
		}
	}

	private void setLevel()
	{
		jindu.setJinDu(Game.role.expJindu, Game.role.expNeed, false);
		lab_jindu.text = Game.role.expJindu + "/" + Game.role.expNeed;
		lab_level.text = "Lv." + Game.role.roleLevel;
	}

	private void setDiList()
	{
		diPai.SetActive(true);
		List<int> diCards = body.diCards;
		int offx = UIRoom.ge;
		// This centres the cards on zero; for example, 8 cards with offx 40 start at -140 and end
		// at 140.
		int startX = (-(diCards.Count - 1) * offx) / 2;
		int fenSum = 0;
		for (int i = 0; i < diCards.Count; i++)
		{
			int card = diCards[i];
			int cardFen = GameUtils.getFenByCard(card);
			if (cardFen > 0)
			{
				fenSum += cardFen;
			}
			// Existing children named "poker"+i are reused, and a prefab is instantiated only for
			// the missing ones.
			Transform pokerTran = diListTran.Find("poker" + i);
			GameObject pokerObj = null;
			if (pokerTran == null)
			{
				pokerObj = UnityEngine.Object.Instantiate(uiRoom.pokerPrefab);
				pokerObj.name = "poker" + i;
			}
			else
			{
				pokerObj = pokerTran.gameObject;
			}
			pokerObj.transform.GetComponent<UISprite>().depth = i + 1;
			pokerObj.transform.parent = diListTran.transform;
			pokerObj.transform.localPosition = new Vector3(startX + i * offx, 0f, 0f);
			pokerObj.transform.localScale = new Vector3(1f, 1f, 1f);
			pokerObj.GetComponent<BoxCollider>().enabled = false;
			bool bHongXin = false;
			if (GameUtils.bNTCard(uiRoom, card) || GameUtils.getHuaByServerCard(card) == uiRoom.room.curXian)
			{
				bHongXin = true;
			}
			bool bDown = false;
			if (i == 7)
			{
				bDown = true;
			}
			pokerObj.GetComponent<Poker>().init(card, i + 1, i + 1, 4, bHongXin, bDown);
			if (GameUtils.getFenByCard(card) > 0)
			{
				pokerObj.GetComponent<Poker>().setSelect(select: true);
			}
			pokerObj.GetComponent<Poker>().setDiSee(set: true);
		}
		int diScore = fenSum * body.fangBei;
		// The label splits the score into a base part and a bottom part; for example, score 120,
		// fenSum 20 and fangBei 2 show "80 + 20 x 2".
		diPai.GetComponent<UILabel>().text = body.score - diScore + " + " + fenSum + " x " + body.fangBei;
		uiRoom.lab_score.text = body.score.ToString();
		lab_koudiTell.text = body.fangBei + "张牌抠底,底分翻" + body.fangBei + "倍";
	}

	public void ClickOnClose()
	{
		// There are 10,000 ticks in a millisecond, so the result must have been showing for at
		// least 1000 ms. The gold animation plays only for the title_dou sprite, which means
		// addType was not 1.
		if (result.activeSelf && showResultTime != 0L && (int)((DateTime.Now.Ticks - showResultTime) / 10000) >= 1000)
		{
			stateTime = 0;
			result.SetActive(false);
			base.gameObject.SetActive(false);
			if (spx_gold.spriteName.Equals("title_dou"))
			{
				uiRoom.dou.GetComponent<GoldObj>().ShowAddGold(addDou);
			}
		}
	}
}
