// Stand-in for NGUI's UILabel: keeps its text besides the widget's state; nothing renders.
public class UILabel : UIWidget
{
	public string text = "";
	public int fontSize = 16;
	public int maxLineCount;
}
