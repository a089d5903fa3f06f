using UnityEngine;

/// <summary>
/// Told by ABUtils when an asset bundle has loaded; name is the last part of the bundle path.
/// </summary>
public interface ABLoadHandler
{
	void LoadFinish(AssetBundle ab, string name);
}
