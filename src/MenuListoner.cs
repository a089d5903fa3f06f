/// <summary>
/// Told by a MenuButtonObj which activity tab was clicked.
/// </summary>
public interface MenuListoner
{
	void ClickOnMenu(int actId);
}
