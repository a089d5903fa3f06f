/*
 * Static helpers for card rules, with cards encoded as integers. card % 100 is the rank and (card
 * / 100) % 10 is the suit; 1000000 and 2000000 are two special cards with suits 5 and 6. A card
 * counts as trump (zhu) when it is above 500, and as NT when it is one of the special cards or its
 * rank equals the room's curZhu. The remaining helpers combine these checks over lists; the pair
 * counters assume equal cards sit next to each other.
 */
using UnityEngine;
using System.Collections.Generic;

using game;

public class GameUtils {

    /// <summary>
    /// Counts how many copies of card are in the player's hand in room.list.
    /// </summary>
    public static int getUserCardNum(UIRoom room, int card)
    {
        int count = 0;
        foreach (int item in room.list)
        {
            if (card == item)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Any uid below 10,000,000 counts as a machine player.
    /// </summary>
    public static bool isMachine(long uid) {
        if (uid < 10000000) {
            return true;
        }
        return false;
    }



    /// <summary>
    /// Score value by rank: 5 scores 5, 10 and 13 score 10, everything else 0. For example 305
    /// gives 5 and 413 gives 10.
    /// </summary>
    public static int getFenByCard(int card) {
        if (card%100 == 5) {
            return 5;
        }
        if (card%100 == 10 || card%100 == 13) {
            return 10;
        }
        return 0;
    }

    public static int getHuaByCard(int card){
        if (card == 1000000){
            return 5;
        }
        if (card == 2000000) {
            return 6;
        }
        return (card/100)%10;
    }

    /// <summary>
    /// Cards that bNTCard matches count as suit 5, the same suit getHuaListFromList uses for trump.
    /// </summary>
    public static int getRealHuaByCard(UIRoom room, int card){
        
        if (bNTCard(room, card)){
            return 5;
        }
        return getHuaByCard(card);
    }
    public static int getHuaByServerCard(int card)
    {
      
        // Server-side encoding takes the hundreds digit modulo 5, e.g. 705 gives suit 2.
        return (card / 100) % 5;
    }

    public static bool bNTCard(UIRoom room, int card)
    {
        if (card == 2000000 || card == 1000000)
        {
            return true;
        }
        if (card % 100 == room.room.curZhu)
        {
            return true;
        }
        return false;
    }

    public static bool bUserHasAllListPai(UIRoom room, List<int> cards)
    {
        foreach (int card in cards)
        {
            if (!room.list.Contains(card))
            {
                return false;
            }

        }

        return true;
    }

    public static bool bAllZhuPai(UIRoom room, List<int> cards)
    {
        foreach (int card in cards)
        {
            if (!bZhuPai(card))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Passing hua 0 takes the suit from the first card, so the list must not be empty in that
    /// case; any card above 1000 fails the check.
    /// </summary>
    public static bool bAllOneFuPai(UIRoom room, List<int> cards, int hua)
    {
        if (hua == 0){
            hua = getHuaByCard(cards[0]);
        }
        foreach (int card in cards)
        {
            if (card>1000){
                return false;
            }
            if (getHuaByCard(card) != hua)
            {
                return false;
            }
        }

        return true;
    }


    public static bool bHasZhu(UIRoom room, List<int> cards)
    {
        foreach (int card in cards)
        {
            if (bZhuPai(card))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Plain threshold check: 500 and below are side cards, and anything above, including the
    /// special cards, is trump.
    /// </summary>
    public static bool bZhuPai(int card)
    {
        if (card <= 500)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Two trump cards always match; otherwise the real suits are compared, with NT cards counted
    /// as suit 5.
    /// </summary>
    public static bool bAiSameHua(UIRoom room, int card1, int card2)
    {
        if (bZhuPai(card1) && bZhuPai(card2))
        {
            return true;
        }
        if (getRealHuaByCard(room, card1) == getRealHuaByCard(room, card2))
        {
            return true;
        }

        return false;

    }


    /// <summary>
    /// hua 5 returns every trump card; any other hua returns only the non-trump cards of that suit.
    /// </summary>
    public static List<int> getHuaListFromList(int hua, List<int> cards)
    {
        List<int> retList = new List<int>();
        foreach (int card in cards)
        {
            if (hua == 5)
            {
                if (bZhuPai(card))
                {
                    retList.Add(card);
                }
            }
            else
            {
                if (!bZhuPai(card) && getHuaByCard(card) == hua)
                {
                    retList.Add(card);
                }
            }

        }

        return retList;
    }

    /// <summary>
    /// Counts adjacent equal pairs and skips the second card of each pair, e.g. [3,3,3,4,4] gives
    /// 2.
    /// </summary>
    public static int getDuiNumByList(List<int> cards)
    {
        int ret = 0;
        for (int i = 0; i < cards.Count; i++)
        {
            int preCard = cards[i];
            if (cards.Count > i + 1 && preCard == cards[i + 1])
            {
                ret++;
                i++;
            }

        }
        return ret;
    }

    /// <summary>
    /// Same scan as getDuiNumByList, but returns both cards of each pair; the result is null, not
    /// empty, when there are no pairs.
    /// </summary>
    public static List<int> getDuiListByList(List<int> cards)
    {
        List<int> ret = null;

        for (int i = 0; i < cards.Count; i++)
        {
            int preCard = cards[i];
            if (cards.Count > i + 1 && preCard == cards[i + 1])
            {
                if (ret == null)
                {
                    ret = new List<int>();
                }
                ret.Add(preCard);
                ret.Add(preCard);
                i++;
            }

        }
        return ret;

    }
}
