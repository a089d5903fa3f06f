// Stand-in for UnityEngine.Transform: parent and children, child lookup by path, plain position/rotation/scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal Transform() { }

        public Vector3 position
        {
            get { return parentT == null ? localPosition : parentT.position + localPosition; }
            set { localPosition = parentT == null ? value : value - parentT.position; }
        }
        public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }

        public Transform parent { get { return parentT; } set { EngineHost.Reparent(this, value); } }
        internal Transform root { get { Transform t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index) { return children[index]; }
        internal bool IsChildOf(Transform p) { for (Transform t = this; t != null; t = t.parentT) if (t == p) return true; return false; }

        // The child at path, adding blank children along it where missing; under a view's "empty" object,
        // whose children the code makes, a missing child is null as in Unity.
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = t.Child(part);
                if (next == null)
                {
                    if (t.go.empty) return null;
                    GameObject child = new GameObject(part);
                    child.transform.parent = t;
                    next = child.transform;
                }
                t = next;
            }
            return t;
        }
        // Children become roots; the object is then a list whose children the code makes (a view's "empty").
        public void DetachChildren()
        {
            foreach (Transform c in children.ToArray()) c.parent = null;
            go.empty = true;
        }
        internal Transform Child(string n)
        {
            foreach (Transform c in children) if (!c.go.destroyed && c.go.name == n) return c;
            return null;
        }

        public void Translate(float x, float y, float z) { localPosition += new Vector3(x, y, z); }
        public void Rotate(Vector3 euler) { Rotate(euler.x, euler.y, euler.z); }
        public void Rotate(Vector3 euler, Space relativeTo) { Rotate(euler.x, euler.y, euler.z); }
        public void Rotate(float x, float y, float z) { localRotation = localRotation * Quaternion.Euler(x, y, z); }
    }

    public enum Space { World, Self }
}
