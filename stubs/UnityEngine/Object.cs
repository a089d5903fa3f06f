// Stand-in for UnityEngine.Object: names, Unity's "fake null" for destroyed objects, Instantiate, Destroy, Find.
namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objName = "";

        public virtual string name { get { return objName; } set { objName = value; } }

        /// <summary>
        /// Unity writes the type name with its namespace; this gives the short name.
        /// </summary>
        public override string ToString() { return name + " (" + GetType().Name + ")"; }
        public override bool Equals(object other) { return (other == null || other is Object) && this == (other as Object); }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            if (!Alive(a) || !Alive(b)) return !Alive(a) && !Alive(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return Alive(o); }

        internal object CloneFields() { return MemberwiseClone(); }

        public static Object Instantiate(Object original) { return EngineHost.Clone(original); }
        public static T Instantiate<T>(T original) where T : Object { return (T)EngineHost.Clone(original); }

        public static void Destroy(Object obj) { EngineHost.Destroy(obj); }
        public static void DestroyImmediate(Object obj) { EngineHost.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target) { EngineHost.KeepOnLoad(target); }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in EngineHost.AllActive())
            {
                Component c = go.FindComponent(typeof(T));
                if (c != null) return (T)(Object)c;
            }
            return null;
        }
    }
}
