// Stand-in for UnityEngine.SceneManagement: scene loads go through EngineHost at the end of the frame.

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single, Additive }

    public static class SceneManager
    {
        public static event UnityEngine.Events.UnityAction<Scene, LoadSceneMode> sceneLoaded;
        internal static void Raise(string name) { if (sceneLoaded != null) sceneLoaded(new Scene { name = name }, LoadSceneMode.Single); }
        internal static void Clear() { sceneLoaded = null; }
        public static void LoadScene(string sceneName) { Application.LoadLevel(sceneName); }
    }
}
