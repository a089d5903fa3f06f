/*
 * Drives one seat of the card room view: the head, name, ready and zhuang markers, the row of
 * played cards under chuList and a queued chat bubble. init binds the seat to a UIRoom and an
 * MPlayObj, and Start calls it with nulls so the seat starts empty through setAllFalse. chuPai
 * stores the latest cards in chuCards and draws them through doChuPai, which names the children
 * poker0, poker1 and so on; the clear methods and the biger marker find cards by those names.
 * While bSeeBefor is set, earlier cards are on show and new cards are stored but not drawn.
 */
using game;
using game.AlteRix;
using game.GRoom;
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayObj : MonoBehaviour
{
	public GameObject pokerPrefab;

	public GameObject head_prefab;

	public GameObject chat;

	public GameObject chuList;

	public GameObject clock;

	public GameObject xian;

	public UISprite spx_zhuang;

	public UILabel lab_name;

	public UISprite spx_ready;

	public UISprite spx_buChaoDi;

	public UISprite spx_machine;

	public UILabel lab_time;

	public UILabel lab_level;

	public UISprite spx_biaoqing;

	public UILabel lab_message;

	public UILabel lab_familyName;

	public GameObject obj_hongbao;

	public TextureObj tex_qipao;

	public Transform noHasList;

	public int sex;

	public int site;

	private MPlayObj play;

	private UIRoom room;

	public GameObject bigerPrefab;

	/// <summary>
	/// Depth for the biger marker; doChuPai sets it one above the last card's depth.
	/// </summary>
	private int bigDepth = 10;

	/// <summary>
	/// Seconds the current chat bubble stays, recomputed by setChat.
	/// </summary>
	private int showTime = 4;

	/// <summary>
	/// Tick count when the earlier-cards view began; chuPai measures against it.
	/// </summary>
	private long beforSeeTime;

	private bool bSeeBefor;

	/// <summary>
	/// Latest cards passed to chuPai, kept while earlier cards are on show so setDelBeforCards can
	/// redraw them.
	/// </summary>
	private List<int> chuCards;

	/// <summary>
	/// Chats waiting while the bubble is busy, shown first in first out by Update.
	/// </summary>
	private List<Msg_60_30_> chatList = new List<Msg_60_30_>();

	private GameObject headObj;

	/// <summary>
	/// Set only by setChat from a message with a nonzero hbid; ClickOnHongBao sends it.
	/// </summary>
	private long hbid;

	private long tellBeforTime;

	/// <summary>
	/// init with nulls resets the seat; Game.role.roleObj must already exist, as setNoHuaSet reads
	/// it.
	/// </summary>
	private void Start()
	{
		this.init(null, null);
		this.setNoHuaSet(0);
	}

	/// <summary>
	/// Each decimal digit of huaSet that equals 1 flags one value, units for 1 up to thousands for
	/// 4, and the flagged values fill spx_1 onward with no gaps. For 1010 the tens and thousands
	/// digits are set, so spx_1 shows xian_2, spx_2 shows xian_4, and spx_3 and spx_4 hide. Nothing
	/// changes when jipaiNum is zero or less.
	/// </summary>
	public void setNoHuaSet(int huaSet)
	{
		if (Game.role.roleObj.jipaiNum <= 0)
		{
			return;
		}
		List<int> list = new List<int>();
		if (huaSet % 10 == 1)
		{
			list.Add(1);
		}
		if (huaSet / 10 % 10 == 1)
		{
			list.Add(2);
		}
		if (huaSet / 100 % 10 == 1)
		{
			list.Add(3);
		}
		if (huaSet / 1000 % 10 == 1)
		{
			list.Add(4);
		}
		for (int i = 1; i <= 4; i++)
		{
			Transform spx = this.noHasList.Find("spx_" + i);
			if (list.Count >= i)
			{
				spx.gameObject.SetActive(true);
				spx.GetComponent<UISprite>().spriteName = "xian_" + list[i - 1];
			}
			else
			{
				spx.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Removes the biger marker from the card named for the last child index, if that card has one.
	/// </summary>
	public void setBigerFalse()
	{
		if (this.chuList.transform.childCount > 0)
		{
			Transform biger = this.chuList.transform.Find("poker" + (this.chuList.transform.childCount - 1) + "/biger");
			if (biger != null)
			{
				UnityEngine.Object.Destroy(biger.gameObject);
			}
		}
	}

	/// <summary>
	/// Attaches a new biger marker to the last card at bigDepth; nothing happens when no such card
	/// is found, as with an empty row.
	/// </summary>
	public void setBigerTrue()
	{
		Transform lastPoker = this.chuList.transform.Find("poker" + (this.chuList.transform.childCount - 1));
		if (lastPoker != null)
		{
			GameObject biger = UnityEngine.Object.Instantiate<GameObject>(this.bigerPrefab);
			biger.SetActive(true);
			biger.transform.parent = lastPoker;
			biger.transform.localScale = new Vector3(0.8f, 0.8f, 1f);
			biger.transform.localPosition = new Vector3(40f, 70f, 0f);
			biger.name = "biger";
			biger.GetComponent<UISprite>().depth = this.bigDepth;
		}
	}

	public void setMyPlaySee(bool see)
	{
		this.lab_name.gameObject.SetActive(see);
		this.spx_ready.gameObject.SetActive(see);
		this.setHeadSee(see);
	}

	/// <summary>
	/// Needs headObj, which only init with a player creates.
	/// </summary>
	public void setHeadSee(bool see)
	{
		if (see)
		{
			this.headObj.SetActive(true);
		}
		else
		{
			this.headObj.SetActive(false);
		}
	}

	/// <summary>
	/// clearPai runs before bSeeBefor is set, so the current cards are destroyed; chuCards is left
	/// alone for setDelBeforCards.
	/// </summary>
	public void setChuBeforCards(List<int> cards)
	{
		this.clearPai(false);
		this.bSeeBefor = true;
		this.beforSeeTime = DateTime.Now.Ticks;
		this.doChuPai(cards);
	}

	public void setDelBeforCards()
	{
		// The flag is cleared first because clearPai skips destroying while it is set.
		this.bSeeBefor = false;
		this.clearPai(false);
		if (this.chuCards != null && this.chuCards.Count > 0)
		{
			this.doChuPai(this.chuCards);
		}
	}

	/// <summary>
	/// Same face rule as Poker.init: hua 5 and 6 use the NT sprite g1 or g2, hua 2 and 4 use the he
	/// number set, other hua the ho set, with z plus hua as the suit sprite.
	/// </summary>
	private void setXianMiniCard(Transform card, int hua, int zhu)
	{
		if (hua == 5 || hua == 6)
		{
			card.Find("Num").gameObject.SetActive(false);
			Transform nt = card.Find("NT");
			nt.gameObject.SetActive(true);
			string spriteName = "g1";
			if (hua == 6)
			{
				spriteName = "g2";
			}
			nt.GetComponent<UISprite>().spriteName = spriteName;
		}
		else
		{
			card.Find("NT").gameObject.SetActive(false);
			Transform numSprite = card.Find("Num");
			numSprite.gameObject.SetActive(true);
			if (hua == 2 || hua == 4)
			{
				numSprite.GetComponent<UISprite>().spriteName = "he" + zhu;
			}
			else
			{
				numSprite.GetComponent<UISprite>().spriteName = "ho" + zhu;
			}
			numSprite.Find("spx_hua").GetComponent<UISprite>().spriteName = "z" + hua;
		}
	}

	/// <summary>
	/// Builds the card code that Poker.init decodes and shows it, twice when doubleXian is
	/// positive. For curXian 3 and curZhu 12 the code is 312, then 312312, which decodes back to
	/// hua 3 and face 12; curXian 5 and 6 map to 1000000 and 2000000. Unless noXian is 1, the
	/// current cards are destroyed and the code goes through chuPai, so it is stored and may wait
	/// behind the earlier-cards view. zhuang 1 also writes xianUid into room.zhuangUid.
	/// </summary>
	public void setXianZhu(MRoomObj room, long xianUid, int zhuang, int noXian)
	{
		List<int> list = new List<int>();
		int xianCard;
		if (room.curXian == 5)
		{
			xianCard = 1000000;
		}
		else if (room.curXian == 6)
		{
			xianCard = 2000000;
		}
		else
		{
			xianCard = room.curXian * 100 + room.curZhu;
			xianCard = xianCard * 1000 + xianCard;
		}
		list.Add(xianCard);
		this.xian.SetActive(true);
		Transform card = this.xian.transform.Find("spx_xian1");
		this.setXianMiniCard(card, room.curXian, room.curZhu);
		if (room.doubleXian > 0)
		{
			list.Add(xianCard);
			Transform card2 = this.xian.transform.Find("spx_xian2");
			card2.gameObject.SetActive(true);
			this.setXianMiniCard(card2, room.curXian, room.curZhu);
		}
		else
		{
			this.xian.transform.Find("spx_xian2").gameObject.SetActive(false);
		}
		if (noXian != 1)
		{
			if (this.chuList.transform.childCount > 0)
			{
				for (int i = 0; i < this.chuList.transform.childCount; i++)
				{
					Transform poker = this.chuList.transform.Find("poker" + i);
					if (poker != null)
					{
						UnityEngine.Object.Destroy(poker.gameObject);
					}
				}
			}
			this.chuPai(list);
		}
		if (zhuang == 1)
		{
			room.zhuangUid = xianUid;
			this.spx_zhuang.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// true shows the level and, for other players, the family name in brackets; false hides the
	/// level and shows the address in that same label instead. The local player's seat never shows
	/// that label.
	/// </summary>
	public void setLevelSee(bool see)
	{
		if (see)
		{
			this.lab_level.gameObject.SetActive(true);
			this.lab_level.text = "等级:" + this.play.level;
			if (this.play != null && !string.IsNullOrEmpty(this.play.familyName) && Game.role.roleObj.uid != this.play.uid)
			{
				this.lab_familyName.gameObject.SetActive(true);
				this.lab_familyName.text = "【" + this.play.familyName + "】";
			}
			else
			{
				this.lab_familyName.gameObject.SetActive(false);
			}
		}
		else
		{
			this.lab_level.gameObject.SetActive(false);
			if (this.play != null && !string.IsNullOrEmpty(this.play.address) && Game.role.roleObj.uid != this.play.uid)
			{
				this.lab_familyName.gameObject.SetActive(true);
				this.lab_familyName.text = this.play.address;
			}
			else
			{
				this.lab_familyName.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// play is kept when it is the local player; any other is dropped and setNoHuaSet(0) hides its
	/// sprites, provided jipaiNum is positive.
	/// </summary>
	public void setAllFalse()
	{
		this.clearChuPai();
		if (this.headObj != null)
		{
			this.headObj.SetActive(false);
		}
		this.setLevelSee(false);
		this.lab_name.text = string.Empty;
		this.spx_ready.gameObject.SetActive(false);
		this.spx_zhuang.gameObject.SetActive(false);
		this.clock.SetActive(false);
		this.xian.SetActive(false);
		this.spx_machine.gameObject.SetActive(false);
		this.lab_familyName.gameObject.SetActive(false);
		if (this.play != null && this.play.uid != Game.role.roleObj.uid)
		{
			this.play = null;
			this.setNoHuaSet(0);
		}
	}

	/// <summary>
	/// Unlike clearPai, this destroys the drawn cards in any view, empties chuCards and also hides
	/// the clock and the buChaoDi sprite.
	/// </summary>
	public void clearChuPai()
	{
		if (this.chuCards != null)
		{
			this.chuCards.Clear();
		}
		if (this.chuList.transform.childCount > 0)
		{
			// Object.Destroy takes effect at the end of the frame, so childCount stays fixed while
			// this loop runs.
			for (int i = 0; i < this.chuList.transform.childCount; i++)
			{
				Transform poker = this.chuList.transform.Find("poker" + i);
				if (poker != null)
				{
					UnityEngine.Object.Destroy(poker.gameObject);
				}
			}
		}
		if (this.clock.activeSelf)
		{
			this.clock.SetActive(false);
		}
		if (this.spx_buChaoDi.gameObject.activeSelf)
		{
			this.spx_buChaoDi.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// bClearPai decides whether chuCards is emptied; drawn cards are destroyed only outside the
	/// earlier-cards view.
	/// </summary>
	public void clearPai(bool bClearPai)
	{
		if (bClearPai && this.chuCards != null)
		{
			this.chuCards.Clear();
		}
		if (!this.bSeeBefor && this.chuList.transform.childCount > 0)
		{
			for (int i = 0; i < this.chuList.transform.childCount; i++)
			{
				Transform poker = this.chuList.transform.Find("poker" + i);
				if (poker != null)
				{
					UnityEngine.Object.Destroy(poker.gameObject);
				}
			}
		}
	}

	public List<int> getChuCards()
	{
		return this.chuCards;
	}

	public void setSeeBefor(bool set)
	{
		this.bSeeBefor = set;
	}

	/// <summary>
	/// Always stores cards; while earlier cards are shown they are drawn only after more than 10
	/// seconds, which also ends that view and clears its cards.
	/// </summary>
	public void chuPai(List<int> cards)
	{
		this.chuCards = cards;
		if (!this.bSeeBefor)
		{
			this.doChuPai(cards);
		}
		else if ((int)((DateTime.Now.Ticks - this.beforSeeTime) / 10000000L) > 10)
		{
			this.bSeeBefor = false;
			this.clearPai(false);
			this.doChuPai(cards);
		}
	}

	/// <summary>
	/// Lays out one poker per card with spacing of 0.8 times UIRoom.ge, centred on the row: three
	/// cards with spacing 40 start at -40 and sit at -40, 0 and 40. Sites 1 and 3 start at 0; site
	/// 3 grows right and site 1 grows left, at -120, -80 and -40 for the same three. room must have
	/// been set by init.
	/// </summary>
	private void doChuPai(List<int> cards)
	{
		float spacing = UIRoom.ge * 0.8f;
		float startX = -((cards.Count - 1) * spacing) / 2f;
		if (this.site == 3 || this.site == 1)
		{
			startX = 0f;
		}
		// The seat's own cards draw at base depth 20, the friend's at 0 and others at 10; each
		// later card adds 1, so it covers the one before.
		int baseDepth = 10;
		if (Game.role.roleObj.uid == this.getUid())
		{
			baseDepth = 20;
		}
		else if (this.room.friendUid == this.getUid())
		{
			baseDepth = 0;
		}
		this.bigDepth = baseDepth + cards.Count;
		for (int i = 0; i < cards.Count; i++)
		{
			int card = cards[i];
			GameObject poker = UnityEngine.Object.Instantiate<GameObject>(this.pokerPrefab);
			poker.name = "poker" + i;
			int depth = i + baseDepth;
			poker.transform.GetComponent<UISprite>().depth = depth;
			poker.transform.parent = this.chuList.transform;
			if (this.site != 1)
			{
				poker.transform.localPosition = new Vector3(startX + i * spacing, 0f, 0f);
			}
			else
			{
				poker.transform.localPosition = new Vector3(startX - (cards.Count - i) * spacing, 0f, 0f);
			}
			poker.transform.localScale = new Vector3(1f, 1f, 1f);
			bool zhu = false;
			// A card is marked zhu when it is an NT card or its hua equals the room's curXian.
			if (GameUtils.bNTCard(this.room, card) || GameUtils.getHuaByServerCard(card) == this.room.room.curXian)
			{
				zhu = true;
			}
			bool bShowBig = false;
			// Only the last card gets bShowBig, which adds the rotated copy of obj_top in
			// Poker.init.
			if (i == cards.Count - 1)
			{
				bShowBig = true;
			}
			poker.GetComponent<Poker>().init(card, i, depth, 3, zhu, bShowBig);
			// Must follow init, because Poker.init ends with setDisable(true), which enables the
			// collider.
			poker.GetComponent<BoxCollider>().enabled = false;
		}
	}

	public GameObject getHeadObj()
	{
		return this.headObj;
	}

	/// <summary>
	/// With a player, fills name, level, head, clock texture and bubble texture; a null player
	/// clears the seat through setAllFalse. Any previous head is destroyed and a new one is made at
	/// scale 1.5.
	/// </summary>
	public void init(UIRoom room, MPlayObj play)
	{
		this.room = room;
		this.play = play;
		if (play != null)
		{
			this.sex = play.sex;
			this.setLevelSee(true);
			// In gameType 2, other players' names are replaced by a fixed prefix and their index.
			if (room.room.gameType == 2 && play.uid != Game.role.roleObj.uid)
			{
				this.lab_name.text = "我爱乱斗" + play.index;
			}
			else
			{
				this.lab_name.text = play.name;
			}
			this.setLevelSee(true);
			if (this.headObj != null)
			{
				UnityEngine.Object.Destroy(this.headObj);
			}
			this.headObj = UnityEngine.Object.Instantiate<GameObject>(this.head_prefab);
			this.headObj.transform.parent = base.transform;
			this.headObj.transform.localPosition = new Vector3(0f, 0f, 0f);
			this.headObj.transform.localScale = new Vector3(1.5f, 1.5f, 1f);
			this.headObj.transform.GetComponent<HeadObj>().init(play.uid, play.sex, play.head, play.vipLevel, "gameheadbg", play.wxHeadUrl, play.headbg);
			this.headObj.transform.GetComponent<HeadObj>().setEventType(base.gameObject, 1);
			this.headObj.transform.GetComponent<HeadObj>().setClickType(1);
			this.clock.GetComponent<Clock>().setTextrue(play.clock);
			TextureUtils.setGoodTextureName(this.tex_qipao, play.qipao);
			if (play.ready == 1)
			{
				this.spx_ready.gameObject.SetActive(true);
			}
			else
			{
				this.spx_ready.gameObject.SetActive(false);
			}
			// Any room state other than -1 starts the seat clock at 15.
			if (room.room.state != -1)
			{
				this.clock.SetActive(true);
				this.clock.GetComponent<Clock>().init(15);
			}
		}
		else
		{
			this.setAllFalse();
		}
	}

	/// <summary>
	/// In gameType 2 other players cannot be viewed; machine uids get SendDoOther with 1 instead.
	/// Others open SeeOther, with the gaming type only when the room's stored gamingUidKey matches
	/// getGamingUidKey().
	/// </summary>
	public void ClickOnHead()
	{
		if (this.play != null)
		{
			if (this.room.room.gameType == 2 && this.play.uid != Game.role.roleObj.uid)
			{
				DontDestroy.ShowTips("乱斗区不能查看其他玩家资料！");
				return;
			}
			if (GameUtils.isMachine(this.play.uid))
			{
				HandleMessage.SendDoOther(UIRoom.game, this.play.uid, 1);
				return;
			}
			if (this.room.gamingUidKey == this.room.getGamingUidKey())
			{
				UISeeOther.SeeOther(DontDestroy.game, this.play.uid, InfoButObj.EnumInfo.Type_Gaming);
			}
			else
			{
				UISeeOther.SeeOther(DontDestroy.game, this.play.uid, InfoButObj.EnumInfo.Type_NoGaming);
			}
		}
	}

	public void ClickOnChangeSite()
	{
		HandleMessage.SendChangeSite(UIRoom.game, this.site);
	}

	public void ClickOnHongBao()
	{
		if (this.hbid != 0L)
		{
			HandleMessage.SendGetHongBao(DontDestroy.game, this.hbid);
		}
	}

	/// <summary>
	/// Bubble lifetime is counted in whole seconds: a 12-character message gets 4 + 12/5 = 6, so it
	/// changes once 7 whole seconds have passed. The next queued chat then shows; otherwise the
	/// bubble hides.
	/// </summary>
	private void Update()
	{
		if (this.chat.activeSelf)
		{
			long elapsed = DateTime.Now.Ticks - this.tellBeforTime;
			if ((int)(elapsed / 10000000L) > this.showTime)
			{
				if (this.chatList.Count > 0)
				{
					Msg_60_30_ chat = this.chatList[0];
					this.setChat(chat);
					this.chatList.Remove(chat);
				}
				else
				{
					this.chat.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Shows at once when the bubble is hidden, otherwise queues behind the current one.
	/// </summary>
	public void AddChat(Msg_60_30_ chat)
	{
		if (!this.chat.activeSelf)
		{
			this.setChat(chat);
		}
		else
		{
			this.chatList.Add(chat);
		}
	}

	/// <summary>
	/// Restarts the bubble timer. When the bubble becomes visible, the local player's bubble is
	/// placed by room.list: (-250, 96) when that list is null or empty, otherwise y 270 with x
	/// -270, or -705 above 25 entries. This reads play.uid, so play must be set.
	/// </summary>
	private void setChat(Msg_60_30_ chat)
	{
		string tell = chat.tell;
		long hbid = chat.hbid;
		this.tellBeforTime = DateTime.Now.Ticks;
		this.showTime = 4;
		this.showTime += chat.tell.Length / 5;
		if (!this.chat.activeSelf)
		{
			this.chat.SetActive(true);
			if (this.play.uid == Game.role.roleObj.uid)
			{
				if (this.room.list == null || this.room.list.Count <= 0)
				{
					this.chat.transform.localPosition = new Vector3(-250f, 96f, 0f);
				}
				else
				{
					float x = -270f;
					if (this.room.list.Count > 25)
					{
						x = -705f;
					}
					this.chat.transform.localPosition = new Vector3(x, 270f, 0f);
				}
			}
		}
		// A nonzero hbid shows obj_hongbao in place of the text and emote, moved to x -80 when the
		// message also has text.
		if (hbid != 0L)
		{
			this.hbid = hbid;
			this.lab_message.gameObject.SetActive(false);
			this.spx_biaoqing.gameObject.SetActive(false);
			this.obj_hongbao.SetActive(true);
			this.obj_hongbao.transform.localPosition = new Vector3(0f, 0f, 0f);
			string words = string.Empty;
			if (!string.IsNullOrEmpty(tell))
			{
				this.obj_hongbao.transform.localPosition = new Vector3(-80f, 0f, 0f);
				words = tell;
			}
			this.obj_hongbao.GetComponentInChildren<UILabel>().text = words;
		}
		else
		{
			this.obj_hongbao.SetActive(false);
			// Text after a leading slash is an emote number used as the sprite name: /12 shows
			// sprite 12, while an empty or unparsable rest leaves 0.
			if (tell.StartsWith("/"))
			{
				string emoteText = tell.Substring(1);
				int emote = 0;
				if (!string.IsNullOrEmpty(emoteText))
				{
					try
					{
						emote = int.Parse(emoteText);
					}
					catch (Exception)
					{
					}
				}
				this.lab_message.gameObject.SetActive(false);
				this.spx_biaoqing.gameObject.SetActive(true);
				this.spx_biaoqing.spriteName = emote.ToString();
			}
			else
			{
				this.spx_biaoqing.gameObject.SetActive(false);
				this.lab_message.gameObject.SetActive(true);
				this.lab_message.text = tell;
			}
		}
	}

	/// <summary>
	/// 0 for an empty seat; doChuPai compares this with the local and friend uids.
	/// </summary>
	public long getUid()
	{
		if (this.play == null)
		{
			return 0L;
		}
		return this.play.uid;
	}

	public MPlayObj getPlay()
	{
		return this.play;
	}

	public string getName()
	{
		return this.lab_name.text;
	}
}
