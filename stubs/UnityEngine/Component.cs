// Stand-in for UnityEngine.Component and Behaviour: the part of a GameObject, its lookups and enabled state.
namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go.transform; } }
        /// <summary>
        /// With no GameObject the component keeps a name of its own, while in Unity a component's
        /// name is always its GameObject's.
        /// </summary>
        public override string name { get { return go != null ? go.name : base.name; } set { if (go != null) go.name = value; else base.name = value; } }

        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public T GetComponentInParent<T>() { return go.GetComponentInParent<T>(); }

        public void SendMessage(string methodName) { go.SendMessage(methodName); }
        public void SendMessage(string methodName, object value) { go.SendMessage(methodName, value); }
    }

    public class Behaviour : Component
    {
        internal bool on = true;
        internal bool awoken, running, started;

        public bool enabled
        {
            get { return on; }
            set { if (on == value) return; on = value; EngineHost.RefreshComponent(this); }
        }
    }
}
