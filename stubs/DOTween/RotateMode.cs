// Stand-in for DOTween's RotateMode: the mode the game's code passes.
namespace DG.Tweening
{
	public enum RotateMode
	{
		FastBeyond360 = 1,
	}
}
