// Stand-in for UnityEngine.GameObject: a named node with a Transform and components, active state, Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool selfActive = true;
        internal bool asset;            // a Resources template: not in the scene
        internal bool keepOnLoad;
        internal bool empty;            // a view's "empty" object: the code makes its children, Find adds none
        Transform trans;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            trans = new Transform();
            trans.go = this;
            components.Add(trans);
            if (!asset) EngineHost.roots.Add(this);
        }

        public Transform transform { get { return trans; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return selfActive; } }
        public bool activeInHierarchy { get { return !destroyed && !InAsset && ActiveChain; } }

        internal bool ActiveChain { get { return selfActive && (trans.parentT == null || trans.parentT.go.ActiveChain); } }
        internal bool InAsset { get { return trans.root.go.asset; } }

        public void SetActive(bool value)
        {
            if (selfActive == value) return;
            selfActive = value;
            EngineHost.Refresh(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type) { return EngineHost.Add(this, type); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            Component c = FindComponent(type);
            // A component that is not found gets added and returned unless EngineHost.SearchOnly
            // accepts the type, so in this stub a plain lookup can add a component to the object;
            // Unity's GetComponent never adds one and gives null when none is found.
            if (c != null || EngineHost.SearchOnly(type)) return c;
            return AddComponent(type);
        }
        internal Component FindComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components) if (!c.destroyed && c is T) list.Add((T)(object)c);
            return list.ToArray();
        }

        // Only active objects are searched, as Unity does.
        public T GetComponentInChildren<T>()
        {
            T[] all = GetComponentsInChildren<T>();
            return all.Length > 0 ? all[0] : default(T);
        }
        public T[] GetComponentsInChildren<T>()
        {
            List<T> list = new List<T>();
            if (ActiveChain) Collect(this, list);
            return list.ToArray();
        }
        static void Collect<T>(GameObject go, List<T> list)
        {
            foreach (Component c in go.components) if (!c.destroyed && c is T) list.Add((T)(object)c);
            foreach (Transform child in go.trans.children.ToArray())
                if (!child.go.destroyed && child.go.selfActive) Collect(child.go, list);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = trans; t != null; t = t.parentT)
                if (t.go.ActiveChain)
                    foreach (Component c in t.go.components) if (!c.destroyed && c is T) return (T)(object)c;
            return default(T);
        }

        public void SendMessage(string methodName) { EngineHost.Send(this, methodName, null, false); }
        public void SendMessage(string methodName, object value) { EngineHost.Send(this, methodName, value, true); }

        public static GameObject Find(string name) { return EngineHost.Find(name); }
    }
}
