/*
 * Chooses cards to suggest from the local hand in room.list, either to lead or to follow the cards
 * in firstChuList. getTiShi is the entry point. With a single-card lead and one hinted card, it
 * steps the hint to a neighbouring card; with no lead, it picks a lead; otherwise it tries
 * AIGenPai first and falls back to its own fill rules when that answer is short. ChoiseDoubleAi
 * cycles a pair suggestion against a led pair. Suit 5 stands for trump throughout, and point
 * values plus whether the partner is winning steer which cards are given away.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIGameAI{
		/// <summary>
		/// Works only when the lead is exactly two equal cards. It finds seles[0] in the pair list
		/// of the led suit and suggests the entry before it, wrapping to the last entry when
		/// seles[0] is first or absent. With list [9,7,5] and seles[0]=7 the result is two 9s; with
		/// seles[0]=9 it is two 5s. Null means nothing changes: bad input, a pair list of two or
		/// fewer entries, or a suggestion equal to seles[0].
		/// </summary>
		public static List<int> ChoiseDoubleAi(UIRoom room,List<int> firstChuList,List<int> seles){
				if(firstChuList == null || seles == null || seles.Count == 0){
						return null;
				}
				if(firstChuList.Count != 2 || firstChuList[0] != firstChuList[1]){
						return null;
				}
				int firstCard = firstChuList[0];
				// Trumps are grouped under suit 5 whatever their own suit, so the pair list is
				// drawn from all trumps.
				bool bZhu = GameUtils.bZhuPai(firstCard);
				int curHua = GameUtils.getHuaByCard(firstCard);
				if(bZhu){
						curHua = 5;
				}
				List<int> list = GameUtils.getDuiListByList(GameUtils.getHuaListFromList(curHua,room.list));
				if(list == null || list.Count <= 2){
						return null;
				}
				if(seles.Count != 0){
						// Existing selections are cleared before the new suggestion replaces them.
						room.setAllSelectFalse();
				}
				int selectIndex = 0;
				for(int i=0;i<list.Count;i++){
						if(list[i] == seles[0]){
								selectIndex = i;
								break;
						}
				}
				int retCard = list[list.Count-1];
				if(selectIndex > 0){
						retCard = list[selectIndex-1];
				}
				Debug.Log("__________________"+selectIndex+","+retCard+","+seles[0]+","+list.Count+","+list[0]);
				if(retCard == seles[0]){
						return null;
				}
				List<int> retLists = new List<int>();
				retLists.Add(retCard);
				retLists.Add(retCard);
				return retLists;
		}

    public static List<int> getTiShi(UIRoom room, List<int> firstChuList) {

        List<int> retCards = new List<int>();
        // With a single-card lead and exactly one hinted card, repeated hints walk backwards
        // through the hand. The card before the hinted one is returned when both are in the led
        // suit, or when the hinted card is not. When only the hinted card matches, sits at index 0
        // or is not found, the end scan below returns the last led-suit card, or else the last
        // card. Any other selection count falls through to the general rules.
        if (firstChuList != null && firstChuList.Count == 1)
        {

            List<int> tishiCards = room.getAiSelectCards();
            room.setAllSelectFalse();
            if (tishiCards.Count == 1)
            {

                for (int i = 0; i < room.list.Count; i++)
                {

                    int cardi = room.list[i];
                    if (cardi == tishiCards[0])
                    {

                        // Index 0 has no predecessor, so the hint wraps: if all of [a,b,c] are in
                        // the led suit, hints go c, b, a, then the end scan gives c again.
                        if (i == 0)
                        {

                            break;
                        }
                        int cardj = room.list[i - 1];
                        if (GameUtils.bAiSameHua(room, cardi, firstChuList[0]) && GameUtils.bAiSameHua(room, cardj, firstChuList[0]))
                        {

                            retCards.Add(cardj);
                            return retCards;
                        }
                        else if (GameUtils.bAiSameHua(room, cardi, firstChuList[0]))
                        {

                            break;
                        }
                        else
                        {

                            retCards.Add(cardj);
                            return retCards;
                        }
                    }
                }
                for (int i = 0; i < room.list.Count; i++)
                {

                    int cardi = room.list[room.list.Count - 1 - i];
                    if (GameUtils.bAiSameHua(room, cardi, firstChuList[0]))
                    {

                        retCards.Add(cardi);
                        return retCards;
                    }
                }
                retCards.Add(room.list[room.list.Count - 1]);
                return retCards;
            }
        }

        room.setAllSelectFalse();
        // Leading with no cards down yet: the steps below are tried in order, and the first one
        // that finds a card returns.
        if (firstChuList == null)
        {

            for (int i = 0; i < room.list.Count; i++)
            {

                int cardi = room.list[i];
                // First choice is a non-trump card of rank 14. It grows into a pair when the next
                // card is equal, then into a run when the card after the pair is one lower, then
                // again when that card's twin follows; 314,314,313,313 yields all four.
                if (!GameUtils.bZhuPai(cardi) && (cardi % 100 == 14))
                {

                    retCards.Add(cardi);
                    if (i + 1 < room.list.Count && cardi == room.list[i + 1])
                    {

                        retCards.Add(room.list[i + 1]);
                        if (i + 2 < room.list.Count && room.list[i + 2] + 1 == cardi)
                        {

                            retCards.Add(room.list[i + 2]);
                            if (i + 3 < room.list.Count && room.list[i + 2] == room.list[i + 3])
                            {

                                retCards.Add(room.list[i + 3]);
                            }
                        }
                    }
                    return retCards;
                }
            }

            // Next comes the first non-trump pair, extended to four cards when the following pair
            // is exactly one rank lower, e.g. 208,208,207,207.
            for (int i = 0; i < room.list.Count; i++)
            {

                int cardi = room.list[i];
                if (!GameUtils.bZhuPai(cardi) && (i + 1 < room.list.Count && cardi == room.list[i + 1]))
                {

                    retCards.Add(cardi);
                    retCards.Add(cardi);
                    if (i + 3 < room.list.Count && cardi == room.list[i + 2] + 1 && room.list[i + 2] == room.list[i + 3])
                    {

                        retCards.Add(room.list[i + 3]);
                        retCards.Add(room.list[i + 3]);
                    }
                    return retCards;
                }
            }

            // A trump card with no points is tried as a lead only when the banker is the local
            // player or the partner, with the same pair and consecutive-pair growth.
            if (room.room.zhuangUid == Game.role.roleObj.uid || room.room.zhuangUid == room.friendUid)
            {

                for (int i = 0; i < room.list.Count; i++)
                {

                    int cardi = room.list[i];
                    if (GameUtils.bZhuPai(cardi) && GameUtils.getFenByCard(cardi) == 0)
                    {

                        retCards.Add(cardi);
                        if (i + 1 < room.list.Count && room.list[i + 1] == cardi)
                        {

                            retCards.Add(cardi);
                            if (i + 3 < room.list.Count && cardi == room.list[i + 2] + 1 && room.list[i + 2] == room.list[i + 3])
                            {

                                retCards.Add(room.list[i + 3]);
                                retCards.Add(room.list[i + 3]);
                            }
                        }
                        return retCards;
                    }
                }
            }

            // Last resorts: the point-free card nearest the end of the hand, then the very last
            // card.
            for (int i = room.list.Count - 1; i >= 0; i--)
            {

                int cardi = room.list[i];
                if (GameUtils.getFenByCard(cardi) == 0)
                {

                    retCards.Add(cardi);
                    return retCards;
                }
            }


            retCards.Add(room.list[room.list.Count - 1]);
            return retCards;
        }
        int card = firstChuList[0];
        bool bZhu = GameUtils.bZhuPai(card);
        int curHua = GameUtils.getHuaByCard(card);

        // AIGenPai's answer is used as it stands only when it has exactly as many cards as were
        // led; a shorter answer becomes the starting set when the hand has more led-suit cards
        // than the lead.
        List<int> testList = AIGenPai(firstChuList, room);
        if (testList != null && testList.Count == firstChuList.Count)
        {

            return testList;
        }

        if (bZhu)
        {

            curHua = 5;
        }

        // While the partner holds the current winning play, bOtherFen lifts the ban on point cards
        // in the fill loops below.
        bool bOtherFen = false;
        if (room.getCurBigerUid() == room.friendUid)
        {

            bOtherFen = true;
        }

        List<int> sameHuaCards = GameUtils.getHuaListFromList(curHua, room.list);
        // Exactly enough led-suit cards: all of them must be played.
        if (sameHuaCards.Count == firstChuList.Count)
        {

            return sameHuaCards;
        }
        else if (sameHuaCards.Count < firstChuList.Count)
        {

            // Too few led-suit cards: all are played, and the rest is filled from the end of the
            // hand.
            retCards.AddRange(sameHuaCards);
            for (int i = room.list.Count - 1; i >= 0; i--)
            {

                int curi = room.list[i];
                if (bOtherFen || (GameUtils.getFenByCard(curi) <= 0))
                {

                    // The extra i-- skips both copies of a pair, so pairs elsewhere in the hand
                    // stay intact while singles are spent.
                    if (i - 1 >= 0 && room.list[i - 1] == curi)
                    {

                        i--;
                    }
                    else if (!retCards.Contains(curi))
                    {

                        retCards.Add(curi);
                        if (retCards.Count >= firstChuList.Count)
                        {

                            return retCards;
                        }
                    }
                }
            }
            // If singles run out, any card is taken from the end, as long as the result never
            // holds more copies of a value than the hand does; a hand with one 305 and two 306s
            // can contribute at most one 305 and two 306s.
            for (int i = room.list.Count - 1; i >= 0; i--)
            {

                int curi = room.list[i];
                if (retCards.FindAll(c => c == curi).Count < room.list.FindAll(c => c == curi).Count)
                {

                    retCards.Add(curi);
                    if (retCards.Count >= firstChuList.Count)
                    {

                        return retCards;
                    }
                }
            }
        }
        else
        {

            // More led-suit cards than needed: the fill starts from AIGenPai's partial pick.
            if (testList != null)
            {

                retCards.AddRange(testList);
            }
					// When the lead contains pairs, entries from the led suit's pair list are
					// added first, skipping values already chosen.
					if(GameUtils.getDuiListByList(firstChuList) != null){
							List<int> duis = GameUtils.getDuiListByList(sameHuaCards);
							if(duis != null){
									foreach(int curi in duis){
											if(retCards.Count < firstChuList.Count && !retCards.Contains(curi)){
													retCards.Add(curi);
											}
											if(retCards.Count >= firstChuList.Count){
													return retCards;
											}
									}
							}
					}
            // Point cards go first while the partner is winning, up to the led count.
            if (bOtherFen)
            {

                for (int i = sameHuaCards.Count - 1; i >= 0; i--)
                {

                    int curi = sameHuaCards[i];
                    if (i - 1 >= 0 && sameHuaCards[i - 1] == curi)
                    {

                        i--;
                    }
                    else if (!retCards.Contains(curi) && GameUtils.getFenByCard(curi) > 0)
                    {

                        retCards.Add(curi);
                        if (retCards.Count >= firstChuList.Count)
                        {

                            return retCards;
                        }
                    }
                }
            }

            // Then singles from the end of the led suit are added, point-free unless the partner
            // is winning; pairs are again skipped as a whole.
            for (int i = sameHuaCards.Count - 1; i >= 0; i--)
            {

                int curi = sameHuaCards[i];
                if (bOtherFen || (GameUtils.getFenByCard(curi) <= 0))
                {

                    if (!retCards.Contains(curi))
                    {

                        if (i - 1 >= 0 && sameHuaCards[i - 1] == curi)
                        {

                            i--;
                        }
                        else
                        {
                            retCards.Add(curi);
                            if (retCards.Count >= firstChuList.Count)
                            {

                                return retCards;
                            }
                        }
                    }
                }
            }

            // The final pass takes any led-suit value not yet chosen. Because Contains compares
            // values, it never adds the second copy of a chosen value.
            for (int i = sameHuaCards.Count - 1; i >= 0; i--)
            {

                int curi = sameHuaCards[i];
                if (!retCards.Contains(curi))
                {

                    retCards.Add(curi);
                    if (retCards.Count >= firstChuList.Count)
                    {

                        return retCards;
                    }
                }
            }
        }
        // The list can come back shorter than the lead when the passes above run out of eligible
        // cards.
        return retCards;
    }

    /// <summary>
    /// Follows the lead using only cards of the led suit, and returns null when the hand has none.
    /// The result may be shorter than the lead, which getTiShi checks.
    /// </summary>
    public static List<int> AIGenPai(List<int> firstChuList, UIRoom uiRoom)
    {

        List<int> list = uiRoom.list;
        bool bChuIsFriend = uiRoom.getFirstChuIsFriend();
        bool bOtherFen = false;
        if (uiRoom.getCurBigerUid() == uiRoom.friendUid)
        {

            bOtherFen = true;
        }

        int card = firstChuList[0];
        bool bZhu = GameUtils.bZhuPai(card);
        int curHua = GameUtils.getHuaByCard(card);
        if (bZhu)
        {

            curHua = 5;
        }
        List<int> sameHuaCards = GameUtils.getHuaListFromList(curHua, list);

        if (sameHuaCards.Count == 0)
        {

            return null;
        }
        List<int> retCards = new List<int>();
        // Holding no more led-suit cards than were led forces all of them out, possibly fewer than
        // the lead.
        if (firstChuList.Count >= sameHuaCards.Count)
        {

            retCards.AddRange(sameHuaCards);
            return retCards;
        }
        else
        {

            List<int> chuDui = GameUtils.getDuiListByList(firstChuList);
            List<int> handDui = GameUtils.getDuiListByList(sameHuaCards);

            // When the lead has pairs and the hand's pair list is no longer than the lead's, all
            // of the hand's pairs are committed. They return at once only if they already fill the
            // lead count.
            if (chuDui != null && handDui != null)
            {

                if (chuDui.Count >= handDui.Count)
                {

                    retCards.AddRange(handDui);
                    if (retCards.Count >= firstChuList.Count)
                    {

                        return retCards;
                    }
                }
            }

            // A special case covers a partner's non-trump lead with a hand of at least 20 cards,
            // when the lead holds a rank-13 card. Unpaired point cards of the suit go first. The
            // inner loop then pads from the end of the suit, stopping above index 0 and skipping
            // chosen values. The result returns even if short.
            if (!bZhu && list.Count >= 20 && bChuIsFriend)
            {

                bool bChuHaveBalls = false;
                for (int i = 0; i < firstChuList.Count; i++)
                {

                    // The rank is the remainder modulo 100, e.g. 213 is the 13 of suit 2.
                    if (firstChuList[i] % 100 == 13)
                    {

                        bChuHaveBalls = true;
                    }
                }
                if (bChuHaveBalls)
                {

                    for (int i = 0; i < sameHuaCards.Count; i++)
                    {

                        int curCard = sameHuaCards[i];
                        int curFen = GameUtils.getFenByCard(curCard);
                        if (curFen > 0)
                        {

                            if (i + 1 < sameHuaCards.Count && sameHuaCards[i + 1] == curCard)
                            {

                                continue;
                            }
                            retCards.Add(curCard);
                            if (retCards.Count >= firstChuList.Count)
                            {

                                return retCards;
                            }
                        }
                        for (int j = sameHuaCards.Count - 1; j > 0; j--)
                        {

                            curCard = sameHuaCards[j];
                            if (!retCards.Contains(curCard))
                            {

                                retCards.Add(curCard);
                                if (retCards.Count >= firstChuList.Count)
                                {

                                    return retCards;
                                }
                            }
                        }
                    }
                    return retCards;
                }
            }


            // For a single-card lead, a partner who is winning gets the last unpaired point card.
            // Otherwise the choice is the last unpaired card with no points, or any unpaired card
            // when bOtherFen is set. Failing both, the last led-suit card is played.
            if (firstChuList.Count == 1)
            {

                if (bOtherFen)
                {

                    for (int i = sameHuaCards.Count - 1; i >= 0; i--)
                    {

                        int curi = sameHuaCards[i];
                        if (i - 1 >= 0 && sameHuaCards[i - 1] == curi)
                        {

                            i--;
                        }
                        else if (GameUtils.getFenByCard(curi) > 0)
                        {

                            retCards.Add(curi);
                            return retCards;
                        }
                    }
                }
                for (int i = sameHuaCards.Count - 1; i >= 0; i--)
                {

                    int curi = sameHuaCards[i];
                    if ((i - 1 >= 0 && sameHuaCards[i - 1] == curi))
                    {

                        i--;
                    }
                    else if ((GameUtils.getFenByCard(curi) <= 0) || bOtherFen)
                    {

                        retCards.Add(curi);
                        return retCards;
                    }
                }

                retCards.Add(sameHuaCards[sameHuaCards.Count - 1]);
                return retCards;
            }

            // Multi-card leads outside the cases above return what has been gathered so far,
            // possibly empty, and getTiShi's fill rules complete it.
            return retCards;
        }
    }

}
