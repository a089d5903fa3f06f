// Stand-in for NGUI's UISprite: keeps its sprite name besides the widget's state; nothing renders.
public class UISprite : UIWidget
{
	public string spriteName;
}
