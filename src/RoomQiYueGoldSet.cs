/*
 * Lets the player pick one of four gold amounts (100, 200, 500 or 1000) as a toggle group where
 * only one can be on, and submits the pick when the panel closes. Each click handler reads its own
 * sprite: if it already shows "duoxuanon", init clears everything; otherwise it sets gold and
 * lights only its own sprite. The sprite name is therefore the state that the next click reads.
 * ClickOnClose hides the panel and sends gold only when it is nonzero.
 */
using UnityEngine;

public class RoomQiYueGoldSet : MonoBehaviour {

		public UISprite spx_100;
		public UISprite spx_200;
		public UISprite spx_500;
		public UISprite spx_1000;

		/// <summary>
		/// Zero means nothing is picked; init and a second click on the lit option both return to
		/// it.
		/// </summary>
		private int gold=0;

		public void init(){
				gold = 0;
				spx_100.spriteName = "duoxuanoff";
				spx_200.spriteName = "duoxuanoff";
				spx_500.spriteName = "duoxuanoff";
				spx_1000.spriteName = "duoxuanoff";
		}

		public void ClickOn100(){
				if(spx_100.spriteName == "duoxuanon"){
						init();
						return;
				}
				gold = 100;
				spx_100.spriteName = "duoxuanon";
				spx_200.spriteName = "duoxuanoff";
				spx_500.spriteName = "duoxuanoff";
				spx_1000.spriteName = "duoxuanoff";
		}
		public void ClickOn200(){
				if(spx_200.spriteName == "duoxuanon"){
						init();
						return;
				}
				gold = 200;
				spx_100.spriteName = "duoxuanoff";
				spx_200.spriteName = "duoxuanon";
				spx_500.spriteName = "duoxuanoff";
				spx_1000.spriteName = "duoxuanoff";
		}
		public void ClickOn500(){
				if(spx_500.spriteName == "duoxuanon"){
						init();
						return;
				}
				gold = 500;
				spx_100.spriteName = "duoxuanoff";
				spx_200.spriteName = "duoxuanoff";
				spx_500.spriteName = "duoxuanon";
				spx_1000.spriteName = "duoxuanoff";
		}
		public void ClickOn1000(){
				if(spx_1000.spriteName == "duoxuanon"){
						init();
						return;
				}
				gold = 1000;
				spx_100.spriteName = "duoxuanoff";
				spx_200.spriteName = "duoxuanoff";
				spx_500.spriteName = "duoxuanoff";
				spx_1000.spriteName = "duoxuanon";
		}
		public void ClickOnClose(){
				gameObject.SetActive(false);
				if(gold != 0){
						HandleMessage.SendQiYueChoinse(UIRoom.game,gold);
				}
		}
}
