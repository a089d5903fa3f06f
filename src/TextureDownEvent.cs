using UnityEngine;

/// <summary>
/// Told by TextureUtils when a texture asked for by URL has downloaded.
/// </summary>
public interface TextureDownEvent
{
	void DownFinish(Texture tex, string name);
}
