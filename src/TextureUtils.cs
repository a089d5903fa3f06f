using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

/// <summary>
/// Item icons by good id, and textures that come over HTTP: WeChat heads and server textures.
/// Downloads run in the background and finish in a coroutine of the lobby Game (on the DontDestroy
/// object); each texture is kept in memory under its type until the server clears that type.
/// </summary>
public class TextureUtils
{
	/// <summary>
	/// Cache type of the WeChat heads.
	/// </summary>
	private const int TYPE_HEAD = 1;

	private static Dictionary<int, Dictionary<string, Texture>> cacheMap = new Dictionary<int, Dictionary<string, Texture>>();

	/// <summary>
	/// Forgets the textures kept under type, so they are downloaded again when next asked for.
	/// </summary>
	public static void clearCache(int type)
	{
		cacheMap.Remove(type);
	}

	/// <summary>
	/// Shows the picture at url (a WeChat head) in tex once it has downloaded.
	/// </summary>
	public static void getTextureByUtil(string url, UITexture tex)
	{
		DontDestroy.game.StartCoroutine(loadTexture(url, url, TYPE_HEAD, delegate(Texture texture) {
			if (tex != null) {
				tex.mainTexture = texture;
			}
		}));
	}

	/// <summary>
	/// Shows the icon of the good in tex; an id missing from sysGoodMap leaves tex as it was.
	/// </summary>
	public static void setGoodTextureName(TextureObj tex, int goodId)
	{
		if (SysData.sysGoodMap.ContainsKey(goodId)) {
			tex.setTextrueName(SysData.sysGoodMap[goodId].img);
		}
	}

	/// <summary>
	/// Downloads a texture into the cache of type: from url, or when url is null from the resource
	/// address plus name. The handler, if any, gets it with name (the url when name is null). Type 3
	/// is the loading screen's preload, and each one finished counts in UILoading.load3Count.
	/// </summary>
	public static void setTextureByUrl(TextureDownEvent handler, string url, string name, int type)
	{
		if (url == null) {
			url = Game.plamResUrl + name;
		}
		if (name == null) {
			name = url;
		}
		DontDestroy.game.StartCoroutine(loadTexture(url, name, type, delegate(Texture texture) {
			if (type == 3) {
				UILoading.load3Count++;
			}
			if (handler != null) {
				handler.DownFinish(texture, name);
			}
		}));
	}

	/// <summary>
	/// Takes the texture from the cache of type, or downloads it; a failed download is logged and
	/// nothing is called.
	/// </summary>
	private static IEnumerator loadTexture(string url, string name, int type, System.Action<Texture> finish)
	{
		if (!cacheMap.ContainsKey(type)) {
			cacheMap.Add(type, new Dictionary<string, Texture>());
		}
		if (!cacheMap[type].ContainsKey(name)) {
			WebClient client = new WebClient();
			Task<byte[]> down = client.DownloadDataTaskAsync(url);
			while (!down.IsCompleted) {
				yield return null;
			}
			client.Dispose();
			if (down.IsFaulted || down.IsCanceled) {
				Debug.Log("texture download failed: " + url);
				yield break;
			}
			Texture2D texture = new Texture2D(2, 2);
			texture.LoadImage(down.Result);
			texture.name = url;
			if (!cacheMap.ContainsKey(type)) {
				cacheMap.Add(type, new Dictionary<string, Texture>());
			}
			cacheMap[type][name] = texture;
		}
		finish(cacheMap[type][name]);
	}
}
