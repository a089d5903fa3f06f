/*
 * Shows a set of goods as a scaled grid under a parent transform. The static showUI destroys any
 * earlier child named GoodListObj, instantiates the list prefab, and calls init with a scale
 * derived from the box size. init then adds one GoodObj per id-to-count entry and asks the UIGrid
 * to lay them out. The List overload first turns the goods into such a map.
 */
using System.Collections.Generic;
using UnityEngine;
using game;

public class GoodListObj : MonoBehaviour
{
	//装备夹子的资源
	public Transform tranList;

    private void init(Dictionary<int, int> goodMap , float size)
    {
        // Only the inner list is scaled; showUI resets the outer object to scale 1.
        tranList.transform.localScale = new Vector3(size, size, 1f);
        foreach (KeyValuePair<int, int> entry in goodMap)
        {
            GameObject goodObj = (GameObject)Instantiate(Resources.Load("Prefabs/GoodObj"));
            goodObj.transform.parent = tranList;

            goodObj.GetComponent<GoodObj>().setId(entry.Key, entry.Value);
            goodObj.transform.localScale = new Vector3(1f, 1f, 1f);
            goodObj.transform.localPosition = new Vector3(0f, 0f, 0f);

        }

        // This is set after every child exists, so the grid lays out the full set.
        tranList.GetComponent<UIGrid>().repositionNow = true;
    }

    public static void showUI(Transform parent, int goodBGSize, Dictionary<int, int> goodMap)
    {
        Transform old = parent.Find("GoodListObj");
        if (old != null)
            Destroy(old.gameObject);

        GameObject obj = (GameObject)Instantiate(Resources.Load("Prefabs/GoodListObj"));
        obj.name = "GoodListObj";
        obj.transform.parent = parent;
        // The size is relative to 130: a 65 box gives 0.5, a 400 box gives about 3.08 and is
        // capped at 2, and any box under 39 is raised to 0.3.
        float size = goodBGSize / 130f;
        if (size > 2)
            size = 2;
        if (size < 0.3)
            size = 0.3f;
        obj.GetComponent<GoodListObj>().init(goodMap, size);
        obj.transform.localPosition = new Vector3(0f, 0f, 0f);
        obj.transform.localScale = new Vector3(1f, 1f, 1f);
    }
	
	public static void showUI(Transform parent, int goodBGSize, List<MGoodObj> goods)
	{
		Dictionary<int, int> map = new Dictionary<int, int> ();

		foreach (MGoodObj good in goods) {
			// Dictionary.Add throws on a repeated id, so the list must not hold the same good
			// twice.
			map.Add(good.id, good.num);		
		}
		
		showUI(parent, goodBGSize, map);
	}
}
