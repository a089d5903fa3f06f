using UnityEngine;

/// <summary>
/// The table's bid menu: a button for each suit (1-4) and for the small (5) and big (6) joker,
/// each showing how many cards of it the hand holds that can bid: level cards (rank
/// room.curZhu) of the suit, or the joker itself. A tap sends 60/2 with that suit.
/// State 1 is the trump bid (亮主) while the cards are dealt: a single level card bids, a pair
/// outbids a single, a joker pair (no trump) outbids a suit pair, big jokers outbid small ones,
/// and the bidder may only strengthen his own suit to a pair. State 2 is the snatch of the bottom
/// (抄底): any pair, which the server judges.
/// </summary>
public class XianMenu : MonoBehaviour
{
	public UIRoom room;

	private int state;
	/// <summary>
	/// Indexed by suit 1-6; index 0 is unused.
	/// </summary>
	private int[] huaNums = new int[7];

	/// <summary>
	/// Counts the bidding cards of the hand again, for a new deal (the hand is still empty) or
	/// after a reconnection (the hand is full).
	/// </summary>
	public void init()
	{
		huaNums = new int[7];
		foreach (int card in room.list)
		{
			addCardLogic(card);
		}
		setHuaNums();
	}

	/// <summary>
	/// Counts one card of the hand. Hand cards of the trump suit carry +500 (+500000 more for the
	/// level card), so the suit is taken mod 5 as on the server's cards; the rank is unchanged.
	/// </summary>
	public void addCardLogic(int card)
	{
		if (card == 1000000)
		{
			huaNums[5]++;
		}
		else if (card == 2000000)
		{
			huaNums[6]++;
		}
		else if (card % 100 == room.room.curZhu)
		{
			huaNums[GameUtils.getHuaByServerCard(card)]++;
		}
	}

	public void setHuaNums()
	{
		for (int hua = 1; hua <= 6; hua++)
		{
			getXianBut(hua).transform.Find("lab_num").GetComponent<UILabel>().text = huaNums[hua].ToString();
		}
		setXianZhu();
	}

	/// <summary>
	/// 1 bids trump, 2 snatches the bottom.
	/// </summary>
	public void setXianState(int state)
	{
		this.state = state;
		setXianZhu();
	}

	/// <summary>
	/// Enables the buttons that can bid over the current bid (room.curXian, room.doubleXian,
	/// room.curXianUid).
	/// </summary>
	public void setXianZhu()
	{
		for (int hua = 1; hua <= 6; hua++)
		{
			getXianBut(hua).isEnabled = canXian(hua);
		}
	}

	private bool canXian(int hua)
	{
		int count = huaNums[hua];
		if (state == 2)
		{
			return count >= 2;
		}
		if (state != 1)
		{
			return false;
		}
		game.GRoom.MRoomObj mRoom = room.room;
		if (mRoom.curXian != 0 && mRoom.curXianUid == Game.role.roleObj.uid)
		{
			return hua == mRoom.curXian && mRoom.doubleXian == 0 && count >= 2;
		}
		return getXianPower(hua, count) > getCurXianPower(mRoom);
	}

	/// <summary>
	/// 0 nothing, 1 a single level card, 2 a pair of them, 3 the small jokers, 4 the big jokers.
	/// </summary>
	private int getXianPower(int hua, int count)
	{
		if (hua >= 5)
		{
			if (count >= 2)
			{
				return hua - 2;
			}
			return 0;
		}
		if (count >= 2)
		{
			return 2;
		}
		return count;
	}

	private int getCurXianPower(game.GRoom.MRoomObj mRoom)
	{
		if (mRoom.curXian == 0)
		{
			return 0;
		}
		if (mRoom.curXian >= 5)
		{
			return mRoom.curXian - 2;
		}
		if (mRoom.doubleXian > 0)
		{
			return 2;
		}
		return 1;
	}

	private UIButton getXianBut(int hua)
	{
		return transform.Find("but_xian" + hua).GetComponent<UIButton>();
	}

	private void ClickOnXian(int hua)
	{
		// A disabled button takes no taps.
		if (!getXianBut(hua).isEnabled)
		{
			return;
		}
		HandleMessage.SendXianZhu(UIRoom.game, hua);
	}

	public void ClickOnXian1()
	{
		ClickOnXian(1);
	}

	public void ClickOnXian2()
	{
		ClickOnXian(2);
	}

	public void ClickOnXian3()
	{
		ClickOnXian(3);
	}

	public void ClickOnXian4()
	{
		ClickOnXian(4);
	}

	public void ClickOnXian5()
	{
		ClickOnXian(5);
	}

	public void ClickOnXian6()
	{
		ClickOnXian(6);
	}
}
