// Stand-in for DOTween's ShortcutExtensions: the Transform shortcuts the game's code calls.
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		/// <summary>
		/// The rotation jumps to endValue (Euler angles) at once instead of turning over duration seconds.
		/// </summary>
		public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode)
		{
			target.rotation = Quaternion.Euler(endValue.x, endValue.y, endValue.z);
			return new Tweener();
		}
	}
}
