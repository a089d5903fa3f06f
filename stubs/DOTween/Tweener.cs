// Stand-in for DOTween's Tweener: the tween a shortcut returns, already complete.
namespace DG.Tweening
{
	public class Tweener
	{
		internal Tweener()
		{
		}
	}
}
