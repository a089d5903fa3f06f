/// <summary>
/// Told by a ButtonObj which button of a list was clicked.
/// </summary>
public interface ButtonListListener
{
	void ClickOnButtonList(int index);
}
