/*
 * Displays one card and its selection and drag state. init decodes the card code into sprites and
 * depths and leaves the card enabled, unselected and not dragged. setDisable(false) greys the
 * card, turns off its collider and deselects it; while disabled, selection stays off and setDrag
 * does nothing. PressOnPoker passes its index and type to the room's ray handler.
 */
using System;
using UnityEngine;

public class Poker : MonoBehaviour
{
	public bool isSelect;

	private bool bDrag;

	public UISprite spx_num;

	public UISprite spx_hua;

	public UISprite spx_gui;

	public GameObject obj_top;

	public GameObject spx_zhu;

	public Transform tran_left;

	public UISprite spx_di;

	public bool bSetDisable = true;

	private int index;

	private int type;

	private int num;

	private void Start()
	{
	}

	public void init(int num, int index, int dept, int type, bool zhu, bool bShowBig)
	{
		this.num = num;
		this.type = type;
		// With dept 10, the number, suit or gui sprite sits at 11, spx_zhu at 12 and spx_di at 13.
		int spriteDepth = dept + 1;
		this.index = index;
		this.isSelect = false;
		this.tran_left.localPosition = new Vector3(UIRoom.pokerLeftX, 0f, 0f);
		// Codes 1000000 and 2000000 are drawn with spx_gui as g1 and g2. Other codes split as hua
		// = num / 100 % 5 and face = num % 100: 312 gives hua 3 with ho12, and 412 gives hua 4
		// with he12.
		if (num == 2000000 || num == 1000000)
		{
			this.spx_zhu.SetActive(false);
			this.spx_num.gameObject.SetActive(false);
			this.spx_hua.gameObject.SetActive(false);
			this.spx_gui.gameObject.SetActive(true);
			this.spx_gui.spriteName = "g1";
			if (num == 2000000)
			{
				this.spx_gui.spriteName = "g2";
			}
			this.spx_gui.depth = spriteDepth;
		}
		else
		{
			this.spx_gui.gameObject.SetActive(false);
			this.spx_num.gameObject.SetActive(true);
			this.spx_hua.gameObject.SetActive(true);
			int hua = num / 100 % 5;
			this.spx_hua.spriteName = "z" + hua;
			this.spx_hua.depth = spriteDepth;
			this.spx_num.spriteName = "ho" + num % 100;
			if (hua == 4 || hua == 2)
			{
				this.spx_num.spriteName = "he" + num % 100;
			}
			this.spx_num.depth = spriteDepth;
		}
		if (!zhu)
		{
			this.spx_zhu.SetActive(false);
		}
		else
		{
			this.spx_zhu.SetActive(true);
			this.spx_zhu.GetComponent<UISprite>().depth = spriteDepth + 1;
		}
		this.spx_di.depth = spriteDepth + 2;
		if (this.spx_di.gameObject.activeSelf)
		{
			this.spx_di.gameObject.SetActive(false);
		}
		// Any earlier copy is destroyed so a second init does not stack them; a new rotated copy
		// of obj_top is added only when bShowBig is set, and never for the two gui codes.
		Transform oldCopy = base.transform.Find("copy");
		if (oldCopy != null)
		{
			UnityEngine.Object.Destroy(oldCopy.gameObject);
		}
		if (bShowBig && num < 1000000)
		{
			GameObject copy = UnityEngine.Object.Instantiate<GameObject>(this.obj_top);
			copy.name = "copy";
			Transform copyTransform = copy.transform;
			copyTransform.parent = base.transform;
			copyTransform.localPosition = new Vector3(0f, 5f, 0f);
			copyTransform.Rotate(Vector3.back * 180f, Space.Self);
			copyTransform.localScale = new Vector3(1f, 1f, 1f);
		}
		this.setDisable(true);
		this.setDrag(false);
	}

	public void setDiSee(bool set)
	{
		this.spx_di.gameObject.SetActive(set);
	}

	public void setDisable(bool set)
	{
		this.bSetDisable = set;
		if (set)
		{
			base.GetComponent<BoxCollider>().enabled = true;
			base.GetComponent<UISprite>().color = Color.white;
		}
		else
		{
			base.GetComponent<BoxCollider>().enabled = false;
			base.GetComponent<UISprite>().color = MainMenu.color_disableCard;
			if (this.isSelect)
			{
				this.setSelect(false);
			}
		}
	}

	public int getCard()
	{
		return this.num;
	}

	public void PressOnPoker()
	{
		// Looks two levels up, to the parent of the card's container; without a UIRoomRayEvent
		// there, the press is ignored.
		UIRoomRayEvent rayEvent = base.transform.parent.parent.GetComponent<UIRoomRayEvent>();
		if (rayEvent != null)
		{
			rayEvent.PressFirst(this.index, this.type);
			this.setDrag(true);
		}
	}

	public void ChangePaiSelect()
	{
		this.isSelect = !this.isSelect;
		this.doSelect();
	}

	private void doSelect()
	{
		// A disabled or deselected card drops to y 0 and stays unselected; only an enabled,
		// selected card rises to y 28.
		if (!this.bSetDisable || !this.isSelect)
		{
			base.transform.localPosition = new Vector3(base.transform.localPosition.x, 0f, base.transform.localPosition.z);
			this.isSelect = false;
		}
		else
		{
			base.transform.localPosition = new Vector3(base.transform.localPosition.x, 28f, base.transform.localPosition.z);
		}
	}

	public void setSelect(bool select)
	{
		this.isSelect = select;
		this.doSelect();
	}

	public int getIndex()
	{
		return this.index;
	}

	public void setDrag(bool set)
	{
		if (!this.bSetDisable)
		{
			return;
		}
		this.bDrag = set;
		if (!set)
		{
			base.GetComponent<UISprite>().color = Color.white;
		}
		else
		{
			base.GetComponent<UISprite>().color = MainMenu.color_dragCard;
		}
	}

	public bool getDrag()
	{
		return this.bDrag;
	}
}
