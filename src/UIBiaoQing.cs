/*
 * Builds an emote picker: a top row of three emotes, plus a fourth for types 1, 2 and 4, and a
 * grid of emotes 10 to 57. Each emote is a BiaoQingObj given the type, its id and the picker,
 * which holds curSiLiaoUid from the latest ShowBiaoQing call.
 */
using UnityEngine;
using LitJson;

public class UIBiaoQing : MonoBehaviour {

	public Transform listTran;
	public Transform listPTTran;
	public GameObject biaoQingPrefab;
	
	public long curSiLiaoUid; 

	void Start () 
	{
		
	}

	private void init(int type, long curSiLiaoUid)
	{
		this.curSiLiaoUid = curSiLiaoUid;
		int topCount = 3;
		bool hasPk = false;
		if(type == 1 || type == 2 || type == 4)
		{
			topCount++;
			hasPk = true;
		}
		for(int i=0;i<topCount;i++)
		{
			GameObject biaoqing = (GameObject)GameObject.Instantiate(biaoQingPrefab);
			biaoqing.name = "biaoqing"+i;
			biaoqing.transform.localScale = new Vector3(1,1,1);
			// The extra emote takes id 8 and sits at x 180; setting i to 8 also ends the loop,
			// which is safe only because this is the last pass and 9 is past topCount.
			if(hasPk && i == topCount-1)
			{
				i = 8;
				biaoqing.transform.localPosition = new Vector3(180, 240, 0);
			}else{
				// The first three sit 120 apart at x -420, -300 and -180.
				biaoqing.transform.localPosition = new Vector3(-420+i*120, 240, 0);
			}

			biaoqing.transform.parent = listPTTran;
			biaoqing.GetComponent<BiaoQingObj>().init(type, i, this);
		}
		
		for(int i=10;i<=57;i++)
		{
			GameObject biaoqing = (GameObject)GameObject.Instantiate(biaoQingPrefab);
			biaoqing.name = "biaoqing"+i;
			biaoqing.transform.localScale = new Vector3(1,1,1);
			// Eight per row, 120 apart: id 19 is offset 9, so column 1 and row 1, giving x -300
			// and y -30.
			biaoqing.transform.localPosition = new Vector3(-420+(i-10)%8*120, 90-(i-10)/8*120, 0);
			biaoqing.transform.parent = listTran;
			biaoqing.GetComponent<BiaoQingObj>().init(type, i, this);
		}
	}
	
	public void ClickOnClose()
	{
		GameObject.Destroy (this.gameObject);
	}
	
	public static void ShowBiaoQing(int type, long curSiLiaoUid)
	{
		// An open picker is reused instead of creating a second one.
		GameObject obj = GameObject.Find("UIBiaoQing");
		if (obj == null) {
			obj = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/UIBiaoQing"));
		}
		obj.name = "UIBiaoQing";
		obj.transform.localScale = new Vector3(1f,1f, 1f);
		obj.GetComponent<UIBiaoQing> ().init (type, curSiLiaoUid);
	}
}
