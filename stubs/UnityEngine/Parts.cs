// Stand-in for the engine's rendering/physics/sound/animation parts: they keep their state only.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public static Camera main { get { return FindObjectOfType<Camera>(); } }
        public Ray ScreenPointToRay(Vector3 position) { return new Ray(); }
    }

    public struct Ray { }

    public struct RaycastHit
    {
        public Collider collider { get { return null; } }
    }

    public static class Physics
    {
        /// <summary>
        /// Reports no hit whatever is in the scene. Unity tests the ray against the scene's
        /// colliders.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = new RaycastHit(); return false; }
    }

    public abstract class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }
    public class BoxCollider : Collider { }

    public class AudioClip : Object { }
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
    }
    public class AudioListener : Behaviour { }

    public class ParticleSystem : Component
    {
        public Color startColor { get; set; } = Color.white;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; }
    }

    // No animation plays: the state stays at its start.
    public struct AnimatorStateInfo
    {
        public float normalizedTime { get { return 0f; } }
        public bool IsName(string name) { return false; }
    }
    public class Animator : Behaviour
    {
        readonly System.Collections.Generic.Dictionary<string, int> ints = new System.Collections.Generic.Dictionary<string, int>();
        public void SetInteger(string name, int value) { ints[name] = value; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
    }

    public class Texture : Object { }
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { }
        /// <summary>
        /// Any non-empty byte array counts as loaded. Unity returns false for data it cannot decode
        /// as an image.
        /// </summary>
        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
    }

    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromMemory(byte[] binary) { return new AssetBundle(); }
        public T LoadAsset<T>(string name) where T : Object { return (T)Resources.Load(name, typeof(T)); }
    }
}
