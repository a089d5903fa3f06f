/*
 * Keeps a card counter with a trump row (tran_NT) and one row per suit, where each slot label
 * starts at 2 and counts down as cards are played. reset must run first: it fills every label with
 * "2" and lays out the rank header around the trump rank zhu. chuPai then decrements one slot per
 * card, and getChangeNum totals how many cards have been played.
 */
using UnityEngine;

public class UIGameJiPaiQi : MonoBehaviour {
		public Transform tran_NT;
		public Transform tran_hei;
		public Transform tran_hong;
		public Transform tran_mei;
		public Transform tran_fang;
		public UISprite spx_curZhu;
		public Transform tran_imgs;

		public UILabel lab_lenDay;

		public void chuPai(int zhu,System.Collections.Generic.List<int> cards){
				foreach(int card in cards){
						processCard(zhu,card);
				}
		}
		private void processCard(int zhu,int card){
				int hua = GameUtils.getHuaByServerCard(card);
				int cardNum = card%100;
				Transform tran = null;
				int i = 1;
				// Cards 2000000 and 1000000, and any card of rank zhu, go to the trump row, in
				// slots 1 to 6 in the order below.
				if(card == 2000000 || card == 1000000 || cardNum == zhu){
						tran = tran_NT;
						if(card == 2000000){
								i=1;
						}else if(card == 1000000){
								i=2;
						}else if(hua == 4){
								i=3;
						}else if(hua == 3){
								i=4;
						}else if(hua == 2){
								i=5;
						}else if(hua == 1){
								i=6;
						}
				}else{

						if(hua == 4){
								tran = tran_hei;
						}else if(hua == 3){
								tran = tran_hong;
						}else if(hua == 2){
								tran = tran_mei;
						}else if(hua == 1){
								tran = tran_fang;
						}
						// Suit rows run downward from rank 14 in slot 1. Ranks below zhu shift up
						// one slot because the zhu rank has no slot there, so with zhu 5, rank 3
						// lands in slot 11 and rank 6 in slot 9.
						i = 15-cardNum;
						if(zhu > cardNum){
								i--;
						}
				}
				Transform labT = tran.Find("lab_"+i);
				if(labT != null){
						UILabel lab = labT.GetComponent<UILabel>();
						// The label is parsed as a number and floored at zero, and zero is shown
						// as an empty label.
						int labNum = int.Parse(lab.text);
						if(labNum > 0){
								labNum--;
						}
						if(labNum <= 0){
								lab.text = "";
						}else{
								lab.text = labNum+"";
						}
				}
		}

		/// <summary>
		/// For example, labels "2", "1" and "" in one row add 0 + 1 + 2 = 3.
		/// </summary>
		public int getChangeNum(){
				int changeNum = 0;
				for(int i=0;i<tran_NT.childCount;i++){
						UILabel lab = tran_NT.GetChild(i).GetComponent<UILabel>();
						changeNum += getNumByLabel(lab);
				}
				for(int i=0;i<tran_hei.childCount;i++){
						UILabel lab = tran_hei.GetChild(i).GetComponent<UILabel>();
						changeNum += getNumByLabel(lab);
				}
				for(int i=0;i<tran_hong.childCount;i++){
						UILabel lab = tran_hong.GetChild(i).GetComponent<UILabel>();
						changeNum += getNumByLabel(lab);
				}
				for(int i=0;i<tran_mei.childCount;i++){
						UILabel lab = tran_mei.GetChild(i).GetComponent<UILabel>();
						changeNum += getNumByLabel(lab);
				}
				for(int i=0;i<tran_fang.childCount;i++){
						UILabel lab = tran_fang.GetChild(i).GetComponent<UILabel>();
						changeNum += getNumByLabel(lab);
				}
				return changeNum;
		}
		/// <summary>
		/// Maps "0" or an empty label (zero left) to 2 and "1" to 1, so only labels showing 0 or 1
		/// contribute to the sum.
		/// </summary>
		private int getNumByLabel(UILabel lab){
				string text = lab.text;
				if(text == "0" || text == ""){
						return 2;
				}else if(text == "1"){
						return 1;
				}else {
						return 0;
				}
		}

		public void reset(int zhu){
				if(zhu > 2){
						spx_curZhu.spriteName =  "he"+zhu;
						// The header skips the trump rank: with zhu 5, spx_3 to spx_5 show ho2 to
						// ho4, and spx_6 onward show ho6 to ho14.
						for(int i=2;i<zhu;i++){
								tran_imgs.Find("spx_"+(i+1)).GetComponent<UISprite>().spriteName = "ho"+i;
						}
						for(int i=zhu;i<14;i++){
								tran_imgs.Find("spx_"+(i+1)).GetComponent<UISprite>().spriteName = "ho"+(i+1);
						}
				}else{
						spx_curZhu.spriteName =  "he2";
						for(int i=2;i<14;i++){
								tran_imgs.Find("spx_"+(i+1)).GetComponent<UISprite>().spriteName = "ho"+(i+1);
						}
				}
				for(int i=0;i<tran_NT.childCount;i++){
						tran_NT.GetChild(i).GetComponent<UILabel>().text = "2";
				}
				for(int i=0;i<tran_hei.childCount;i++){
						tran_hei.GetChild(i).GetComponent<UILabel>().text = "2";
				}
				for(int i=0;i<tran_hong.childCount;i++){
						tran_hong.GetChild(i).GetComponent<UILabel>().text = "2";
				}
				for(int i=0;i<tran_mei.childCount;i++){
						tran_mei.GetChild(i).GetComponent<UILabel>().text = "2";
				}
				for(int i=0;i<tran_fang.childCount;i++){
						tran_fang.GetChild(i).GetComponent<UILabel>().text = "2";
				}
				lab_lenDay.text = "剩"+Game.role.roleObj.jipaiNum+"天";
		}
}
