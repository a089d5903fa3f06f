/*
 * Builds the task window from Game.role.taskList: Start creates one TaskObj row per task under
 * listTran and asks its UIGrid to lay them out. ShowTask only sends one of two messages, 10/31
 * when no task list is loaded yet and 10/32 otherwise.
 */
using UnityEngine;

public class UITask : MonoBehaviour
{				
	public Transform listTran;
	public GameObject TaskObjPrefab;

	void Start ()
	{
		if (Game.role.taskList == null) {
			return;
		}

		for (int i=0; i<Game.role.taskList.Count; i++) {
			game.Task task = Game.role.taskList [i];
			GameObject obj = Instantiate (TaskObjPrefab);
			obj.transform.parent = listTran;
			obj.transform.localScale = new Vector3 (1, 1, 1);
			if (obj != null) {
				obj.GetComponent<TaskObj> ().init (task);
			}
		}
		listTran.GetComponent<UIGrid> ().repositionNow = true;
	}

	public void ClickOnClose ()
	{
		Destroy (this.gameObject);
	}

	public void ClickOnVip ()
	{
		MainStore.ShowBuyVIP ();
	}

	public static void ShowTask ()
	{
		if (Game.role.taskList == null) {
			HandleMessage.sendMsg (DontDestroy.game, 10, 31, null);
			return;
		}

		HandleMessage.sendMsg (DontDestroy.game, 10, 32, null);
	}
}
