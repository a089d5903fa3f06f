/// <summary>
/// Folders of the textures under Resources/Texture, put in front of a texture name.
/// </summary>
public class TextureManager
{
	public const string FileDir_BG = "bg/";
	public const string FileDir_Button = "button/";
	public const string FileDir_GuiZu = "guizu/";
	public const string FileDir_InfoBut = "infobut/";
	public const string FileDir_JiaoB = "jiaob/";
	public const string FileDir_Mainicon = "mainicon/";
}
