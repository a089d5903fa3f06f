/*
 * 窗体Handler父类
 */
using UnityEngine;

public abstract class IWindowHandler: MonoBehaviour
{
	/// <summary>
	/// Holds the most recently started window. Start calls the previous window's ClickOnClose
	/// before replacing it, and subclasses overriding Start must call base.Start to take part.
	/// </summary>
	private static IWindowHandler beforWindow;
	
	public virtual void Start ()
	{
		if (beforWindow != null) {
			beforWindow.ClickOnClose ();
		}
		
		beforWindow = this;
	}
	
	/**关闭窗口**/
	public virtual void ClickOnClose ()
	{
		Destroy (this.gameObject);
		HandleMessage.SendCloseUI (DontDestroy.game, this.name);
	}
}
