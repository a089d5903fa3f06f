using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

/// <summary>
/// Asset bundles, downloaded from the resource address on first use and kept loaded: a bundle
/// cannot be loaded twice while it is loaded.
/// </summary>
public class ABUtils
{
	private static Dictionary<string, AssetBundle> abMap = new Dictionary<string, AssetBundle>();

	/// <summary>
	/// Loads the bundle at path (e.g. "anima/zt") and gives it to the handler with the last part of
	/// the path as its name. A failed download is logged and the handler is not called.
	/// </summary>
	public static void LoadAB(string path, ABLoadHandler handler)
	{
		DontDestroy.game.StartCoroutine(load(path, handler));
	}

	private static IEnumerator load(string path, ABLoadHandler handler)
	{
		AssetBundle ab = null;
		if (abMap.ContainsKey(path)) {
			ab = abMap[path];
		} else {
			WebClient client = new WebClient();
			Task<byte[]> down = client.DownloadDataTaskAsync(Game.plamResUrl + path);
			while (!down.IsCompleted) {
				yield return null;
			}
			client.Dispose();
			if (down.IsFaulted || down.IsCanceled) {
				Debug.Log("asset bundle download failed: " + path);
				yield break;
			}
			if (abMap.ContainsKey(path)) {
				ab = abMap[path];
			} else {
				// Bytes that are no bundle give null, which is passed on and not kept.
				ab = AssetBundle.LoadFromMemory(down.Result);
				if (ab != null) {
					ab.name = path;
					abMap.Add(path, ab);
				}
			}
		}
		handler.LoadFinish(ab, path.Substring(path.LastIndexOf('/') + 1));
	}
}
