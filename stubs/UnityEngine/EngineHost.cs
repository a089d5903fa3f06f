// Stand-in for the engine's player loop: objects, lifecycle messages, frames, coroutines, Invoke, scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineHost
    {
        /// <summary>
        /// Each frame adds exactly this many seconds to the clock and to Time's delta, whatever the
        /// wall time, while Unity measures each frame's real length; so Run(0.12) from 0 plays
        /// three frames and ends at 0.15 s.
        /// </summary>
        public static float FrameTime = 0.05f;

        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static string pendingLevel;
        static double clock;
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly List<Object> doomed = new List<Object>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static readonly Dictionary<string, Type> projectTypes = new Dictionary<string, Type>();
        static List<Assembly> projectAssemblies;
        static readonly HashSet<Type> filling = new HashSet<Type>();
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        class Invocation { public MonoBehaviour owner; public string method; public double at; public float rate; }

        // ---- the host API ----

        public static void Reset()
        {
            foreach (GameObject go in roots.ToArray()) MarkDestroyed(go);
            foreach (Object o in Resources.loaded.Values) { GameObject go = o as GameObject; if (go != null) MarkDestroyed(go); else o.destroyed = true; }
            roots.Clear(); routines.Clear(); invokes.Clear(); doomed.Clear();
            Resources.loaded.Clear(); PlayerPrefs.values.Clear();
            clock = 0; Time.now = 0; Time.delta = 0; Time.frame = 0;
            Application.level = ""; pendingLevel = null;
            Application.running = RuntimePlatform.WindowsPlayer;
            Input.Reset();
            SceneManager.Clear();
        }

        /// <summary>The build's platform, a setting of the player.</summary>
        public static RuntimePlatform Platform { set { Application.running = value; } }

        /// <summary>The user's click of a mouse button: down in the next frame, up in the one after.</summary>
        public static void Click(int button) { Input.Click(button); }

        /// <summary>The user's back key: down in the next frame.</summary>
        public static void Back() { Input.Back(); }

        public static void Boot(string firstScene)
        {
            // Every [RuntimeInitializeOnLoadMethod] runs here before the first scene loads,
            // whatever load type it names; in Unity the default, AfterSceneLoad, runs only after
            // the scene's objects have awoken.
            foreach (Assembly a in ProjectAssemblies())
                foreach (Type t in TypesOf(a))
                    foreach (MethodInfo m in t.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (m.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute), false)) m.Invoke(null, null);
            LoadNow(firstScene);
        }

        public static void Frame()
        {
            Time.frame++;
            clock += FrameTime;
            Time.now = (float)clock;
            Time.delta = FrameTime;
            List<MonoBehaviour> live = Running();
            foreach (MonoBehaviour b in live)
                if (b.running && !b.started)
                {
                    b.started = true;
                    IEnumerator routine = Message(b, "Start") as IEnumerator;
                    if (routine != null) StartRoutine(b, routine, "Start");
                }
            // Unlike Unity, no FixedUpdate or LateUpdate is sent. After Update come the
            // coroutines, the Invokes, the pending destroys and then a pending scene load.
            foreach (MonoBehaviour b in live) if (b.running && b.started) Message(b, "Update");
            RunRoutines();
            RunInvokes();
            Object[] ending = doomed.ToArray();
            doomed.Clear();
            foreach (Object o in ending) DestroyNow(o);
            if (pendingLevel != null)
            {
                string level = pendingLevel;
                pendingLevel = null;
                LoadNow(level);
            }
            Thread.Sleep(2);
        }

        public static void Run(float seconds)
        {
            double end = clock + seconds;
            while (clock < end - 1e-6) Frame();
        }

        public static List<GameObject> Roots() { return roots.FindAll(go => !go.destroyed); }

        // ---- scenes ----

        static void LoadNow(string level)
        {
            foreach (GameObject go in roots.ToArray()) if (!go.keepOnLoad) DestroyNow(go);
            Application.level = level;
            try { SceneManager.Raise(level); }
            catch (Exception e) { Report(e); }
        }

        internal static void KeepOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target is Component ? ((Component)target).go : null);
            // Any object may be marked, with none of the warning Unity gives for a child. LoadNow
            // reads the mark on roots only, so a marked child still goes with its root.
            if (go != null) go.keepOnLoad = true;
        }

        // ---- the hierarchy ----

        internal static void Reparent(Transform t, Transform p)
        {
            if (t.parentT == p || (p != null && p.IsChildOf(t))) return;
            if (t.parentT != null) t.parentT.children.Remove(t); else roots.Remove(t.go);
            t.parentT = p;
            if (p != null) p.children.Add(t); else if (!t.go.asset) roots.Add(t.go);
            Refresh(t.go);
        }

        internal static IEnumerable<GameObject> AllActive()
        {
            foreach (GameObject root in roots.ToArray())
                foreach (GameObject go in Tree(root, true)) yield return go;
        }

        static IEnumerable<GameObject> Tree(GameObject go, bool activeOnly)
        {
            if (go.destroyed || (activeOnly && !go.activeInHierarchy)) yield break;
            yield return go;
            foreach (Transform child in go.transform.children.ToArray())
                foreach (GameObject g in Tree(child.go, activeOnly)) yield return g;
        }

        internal static GameObject Find(string path)
        {
            string[] parts = path.TrimStart('/').Split('/');
            if (parts.Length == 1)
            {
                foreach (GameObject go in AllActive()) if (go.name == path) return go;
                return null;
            }
            // A path with a slash is matched from the roots down, with or without a leading slash,
            // while Unity matches a path without a leading slash below any object.
            foreach (GameObject root in roots.ToArray())
            {
                GameObject found = Walk(root, parts, 0);
                if (found != null) return found;
            }
            return null;
        }

        static GameObject Walk(GameObject go, string[] parts, int i)
        {
            if (go.destroyed || go.name != parts[i] || !go.activeInHierarchy) return null;
            if (i == parts.Length - 1) return go;
            foreach (Transform child in go.transform.children.ToArray())
            {
                GameObject found = Walk(child.go, parts, i + 1);
                if (found != null) return found;
            }
            return null;
        }

        // ---- components and lifecycle ----

        internal static bool SearchOnly(Type t)
        {
            return t.IsAbstract || t.IsInterface || !typeof(Component).IsAssignableFrom(t)
                || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour);
        }

        static bool StandIn(Assembly a)
        {
            string n = a.GetName().Name;
            return n == "UnityEngine" || n == "NGUI" || n == "DOTween" || n == "MiniJSON";
        }

        static bool ProjectOwn(Type t) { return typeof(MonoBehaviour).IsAssignableFrom(t) && !StandIn(t.Assembly); }

        internal static Component Add(GameObject go, Type type) { return Add(go, type, true); }

        static Component Add(GameObject go, Type type, bool fill)
        {
            if (type == typeof(Transform)) return go.transform;
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = go;
            go.components.Add(c);
            if (fill) Fill(c);
            Behaviour b = c as Behaviour;
            if (b != null) Sync(b);
            return c;
        }

        // ---- prefabs from the project's plain resources ----

        /// <summary>
        /// Builds a prefab's template from its resource: one line an object, "PATH [Component ...] [field=VALUE ...]
        /// [inactive] [empty]", PATH under the root ("." the root itself). A field names the object at another PATH (its
        /// GameObject, Transform or component of the field's type) or holds a plain value. The components are
        /// added first, then the fields set, then what the lines leave null is filled as for any added component.
        /// </summary>
        internal static void Build(GameObject root, string[] lines)
        {
            List<Component> added = new List<Component>();
            List<KeyValuePair<GameObject, string>> fields = new List<KeyValuePair<GameObject, string>>();
            List<GameObject> inactive = new List<GameObject>();
            foreach (string raw in lines)
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                GameObject go = At(root, words[0]);
                for (int i = 1; i < words.Length; i++)
                {
                    if (words[i] == "inactive") inactive.Add(go);
                    else if (words[i] == "empty") go.empty = true;
                    else if (words[i].Contains("=")) fields.Add(new KeyValuePair<GameObject, string>(go, words[i]));
                    else added.Add(go.FindComponent(ComponentType(words[i])) ?? Add(go, ComponentType(words[i]), false));
                }
            }
            foreach (KeyValuePair<GameObject, string> field in fields) SetField(root, field.Key, field.Value);
            foreach (Component c in added) Fill(c);
            foreach (GameObject go in inactive) go.selfActive = false;
        }

        static GameObject At(GameObject root, string path)
        {
            return path == "." ? root : root.transform.Find(path).go;
        }

        static void SetField(GameObject root, GameObject go, string assignment)
        {
            string name = assignment.Substring(0, assignment.IndexOf('='));
            string value = assignment.Substring(name.Length + 1);
            foreach (Component c in go.components)
                for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                {
                    FieldInfo f = t.GetField(name, Members);
                    if (f == null) continue;
                    Type ft = f.FieldType;
                    if (ft == typeof(GameObject)) f.SetValue(c, At(root, value));
                    else if (typeof(Component).IsAssignableFrom(ft)) f.SetValue(c, At(root, value).GetComponent(ft));
                    else f.SetValue(c, Convert.ChangeType(value, ft));
                    return;
                }
            throw new ArgumentException("no field " + name + " on " + go.name);
        }

        /// <summary>A component class by its name: the project's, the engine's or a stand-in library's.</summary>
        static Type ComponentType(string name)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (!Framework(a) && !a.IsDynamic)
                    foreach (Type t in TypesOf(a))
                        if (t.Name == name && !t.IsAbstract && typeof(Component).IsAssignableFrom(t)) return t;
            throw new ArgumentException("no component class " + name);
        }

        // Null public/[SerializeField] fields of GameObject, Transform or Component type get what the prefab gave.
        static void Fill(Component c)
        {
            Type own = c.GetType();
            bool outer = filling.Add(own);    // a type is not made again inside its own filling
            try
            {
                foreach (FieldInfo f in SerializedFields(own))
                {
                    Type ft = f.FieldType;
                    if (ft != typeof(GameObject) && !typeof(Component).IsAssignableFrom(ft)) continue;
                    if (f.GetValue(c) != null || c.destroyed) continue;
                    // Unlike Unity, which leaves an unset reference null, the gap is filled. A
                    // project component type is first looked for on this object and then its
                    // ancestors. Failing that, or for any other type, the field takes the child
                    // found at a path equal to the field's name (a field named title takes the
                    // child title, or that child's component of the field's type).
                    if (ProjectOwn(ft))
                    {
                        for (Transform t = c.transform; t != null; t = t.parentT)
                        {
                            Component held = t.go.FindComponent(ft);
                            if (held != null) { f.SetValue(c, held); break; }
                        }
                        if (f.GetValue(c) != null) continue;    // none holds one: the prefab's own child, as below
                    }
                    if (filling.Contains(ft)) continue;
                    Transform child = c.transform.Find(f.Name);
                    if (ft == typeof(GameObject)) f.SetValue(c, child.go);
                    else f.SetValue(c, child.go.GetComponent(ft));
                }
            }
            finally { if (outer) filling.Remove(own); }
        }

        static IEnumerable<FieldInfo> SerializedFields(Type type)
        {
            for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Members))
                    if (!f.IsInitOnly && !f.IsDefined(typeof(NonSerializedAttribute), false) && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
                        yield return f;
        }

        internal static void Refresh(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                Behaviour b = c as Behaviour;
                if (b != null) Sync(b);
            }
            foreach (Transform child in go.transform.children.ToArray()) Refresh(child.go);
        }

        internal static void RefreshComponent(Behaviour b) { if (b.go != null) Sync(b); }

        static void Sync(Behaviour b)
        {
            if (b.destroyed) return;
            if (!b.awoken && b.go.activeInHierarchy)
            {
                b.awoken = true;
                Message(b, "Awake");
                if (b.destroyed) return;
            }
            bool active = b.go.activeInHierarchy;
            bool run = active && b.on;
            if (run && !b.running)
            {
                b.running = true;
                Message(b, "OnEnable");
            }
            else if (!run && b.running)
            {
                b.running = false;
                Message(b, "OnDisable");
                if (!active && b is MonoBehaviour) StopRoutines((MonoBehaviour)b, r => true);
            }
        }

        static List<MonoBehaviour> Running()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in AllActive())
                foreach (Component c in go.components)
                {
                    MonoBehaviour b = c as MonoBehaviour;
                    if (b != null && b.running) list.Add(b);
                }
            return list;
        }

        // ---- messages ----

        static MethodInfo Method(Type type, string name, int args)
        {
            string key = type.FullName + "." + name + "/" + args;
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(Members))
                    if (m.Name == name && m.GetParameters().Length == args) { found = m; break; }
            methods[key] = found;
            return found;
        }

        static object Message(Behaviour b, string name)
        {
            if (!(b is MonoBehaviour)) return null;
            MethodInfo m = Method(b.GetType(), name, 0);
            return m == null ? null : Invoke(b, m, null);
        }

        static object Invoke(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
            catch (ArgumentException e) { Report(e); }
            return null;
        }

        static void Report(Exception e) { Console.WriteLine("Exception: " + e); }

        internal static object CallMethod(MonoBehaviour b, string name, object value, bool hasValue)
        {
            MethodInfo m = Method(b.GetType(), name, hasValue ? 1 : 0) ?? Method(b.GetType(), name, hasValue ? 0 : 1);
            if (m == null) { Debug.LogError("Method " + name + " not found on " + b.GetType().Name); return null; }
            return Invoke(b, m, Arguments(m, value));
        }

        static object[] Arguments(MethodInfo m, object value)
        {
            ParameterInfo[] ps = m.GetParameters();
            if (ps.Length == 0) return null;
            Type pt = ps[0].ParameterType;
            // Unlike Unity, a string value is converted to a convertible parameter type, so a
            // value of "3" reaches an int parameter as 3.
            if (value is string && pt != typeof(string) && typeof(IConvertible).IsAssignableFrom(pt))
                value = Convert.ChangeType(value, pt);
            return new object[] { value };
        }

        internal static void Send(GameObject go, string name, object value, bool hasValue)
        {
            bool received = false;
            foreach (Component c in go.components.ToArray())
            {
                if (!(c is MonoBehaviour) || c.destroyed) continue;
                MethodInfo m = Method(c.GetType(), name, hasValue ? 1 : 0) ?? Method(c.GetType(), name, hasValue ? 0 : 1);
                if (m == null) continue;
                received = true;
                Invoke(c, m, Arguments(m, value));
            }
            if (!received) Debug.LogError("SendMessage " + name + " has no receiver!");
        }

        // ---- coroutines ----

        internal static Coroutine StartRoutine(MonoBehaviour b, IEnumerator routine, string method)
        {
            if (routine == null) return null;
            if (!b.go.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + b.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { owner = b, method = method };
            co.stack.Push(routine);
            routines.Add(co);
            Step(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (co.stack.Count > 0 && !co.done)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Report(e); break; }
                if (co.done) return;
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
                // Any value but an enumerator, null included, holds the routine until a later
                // frame. With FrameTime 0.05, a WaitForSeconds(0.12) yielded at clock 1.00 sets
                // resumeAt 1.12, skips the frames at 1.05 and 1.10, and resumes in the frame at
                // 1.15.
                co.resumeFrame = Time.frame + 1;
                co.resumeAt = y is WaitForSeconds ? clock + ((WaitForSeconds)y).seconds : 0;
                co.waitFor = y as Coroutine;
                return;
            }
            co.done = true;
            routines.Remove(co);
        }

        static void RunRoutines()
        {
            foreach (Coroutine co in routines.ToArray())
            {
                if (co.done) continue;
                if (co.owner.destroyed) { co.done = true; routines.Remove(co); continue; }
                if (Time.frame < co.resumeFrame || clock + 1e-4 < co.resumeAt) continue;
                if (co.waitFor != null && !co.waitFor.done) continue;
                Step(co);
            }
        }

        internal static void StopRoutines(MonoBehaviour b, Predicate<Coroutine> which)
        {
            foreach (Coroutine co in routines.ToArray())
                if (co.owner == (object)b && which(co)) { co.done = true; routines.Remove(co); }
        }

        // ---- Invoke ----

        internal static void AddInvoke(MonoBehaviour b, string method, float time, float rate)
        {
            invokes.Add(new Invocation { owner = b, method = method, at = clock + time, rate = rate });
        }

        internal static void CancelInvokes(MonoBehaviour b, string method)
        {
            invokes.RemoveAll(i => i.owner == (object)b && (method == null || i.method == method));
        }

        internal static bool IsInvoking(MonoBehaviour b, string method)
        {
            return invokes.Exists(i => i.owner == (object)b && (method == null || i.method == method));
        }

        static void RunInvokes()
        {
            foreach (Invocation i in invokes.ToArray())
            {
                if (!invokes.Contains(i)) continue;
                if (i.owner.destroyed) { invokes.Remove(i); continue; }
                if (clock + 1e-4 < i.at) continue;
                if (i.rate > 0) i.at += i.rate; else invokes.Remove(i);
                CallMethod(i.owner, i.method, null, false);
            }
        }

        // ---- Destroy ----

        internal static void Destroy(Object obj)
        {
            if (obj != null) doomed.Add(obj);
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj == null) return;
            GameObject go = obj as GameObject;
            Component c = obj as Component;
            // A Transform passed alone matches no branch and is left as it was, while Unity
            // refuses it with an error.
            if (go != null)
            {
                List<GameObject> tree = new List<GameObject>(Tree(go, false));
                foreach (GameObject g in tree) foreach (Component part in g.components.ToArray()) Disable(part);
                foreach (GameObject g in tree) foreach (Component part in g.components.ToArray()) Gone(part);
                Transform t = go.transform;
                if (t.parentT != null) t.parentT.children.Remove(t); else roots.Remove(go);
                MarkDestroyed(go);
            }
            else if (c != null && !(c is Transform))
            {
                Disable(c);
                Gone(c);
                c.destroyed = true;
                c.go.components.Remove(c);
            }
            else if (c == null) obj.destroyed = true;
        }

        static void Disable(Component c)
        {
            Behaviour b = c as Behaviour;
            if (b == null || !b.running) return;
            b.running = false;
            Message(b, "OnDisable");
        }

        static void Gone(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b == null) return;
            StopRoutines(b, r => true);
            CancelInvokes(b, null);
            if (b.awoken) Message(b, "OnDestroy");
        }

        static void MarkDestroyed(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components) c.destroyed = true;
            foreach (Transform child in go.transform.children) MarkDestroyed(child.go);
        }

        // ---- Instantiate ----

        internal static Object Clone(Object original)
        {
            GameObject src = original as GameObject ?? (original is Component ? ((Component)original).go : null);
            if (src == null)
            {
                Object copy = (Object)original.CloneFields();
                copy.destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<object, Object> map = new Dictionary<object, Object>(ReferenceEqualityComparer.Instance);
            GameObject clone = CopyTree(src, map);
            clone.name = src.name + "(Clone)";
            foreach (KeyValuePair<object, Object> pair in map)
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields((Component)pair.Key, (Component)pair.Value, map);
            roots.Add(clone);
            Refresh(clone);
            return original is Component ? map[original] : clone;
        }

        static GameObject CopyTree(GameObject src, Dictionary<object, Object> map)
        {
            GameObject go = new GameObject(src.name, false);
            roots.Remove(go);
            map[src] = go;
            go.selfActive = src.selfActive;
            go.empty = src.empty;
            Transform t = go.transform, st = src.transform;
            map[st] = t;
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            foreach (Component c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.go = go;
                go.components.Add(nc);
                map[c] = nc;
            }
            foreach (Transform child in src.transform.children)
            {
                if (child.go.destroyed) continue;
                GameObject cc = CopyTree(child.go, map);
                cc.transform.parentT = t;
                t.children.Add(cc.transform);
            }
            return go;
        }

        // Fields copied, references into the cloned tree pointing at the clones; lists and arrays the prefab
        // serialised are copied, other collections and delegates stay as the new component made them.
        static void CopyFields(Component from, Component to, Dictionary<object, Object> map)
        {
            Behaviour fb = from as Behaviour;
            if (fb != null) ((Behaviour)to).on = fb.on;
            for (Type t = from.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(Members))
                {
                    if (f.IsInitOnly) continue;
                    object v = f.GetValue(from);
                    // Unlike Unity's Instantiate, which copies only serialised fields, private
                    // fields here are copied too, all but lists and arrays. A list's elements and
                    // a plain object held in a field are shared with the original rather than
                    // copied in depth, as Unity does for serialisable classes.
                    bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), false);
                    if (v is Delegate || (v is ICollection && !(v is IList))) continue;
                    if (v is IList)
                    {
                        if (!serialized) continue;
                        v = CopyList((IList)v, map);
                    }
                    f.SetValue(to, Remap(v, map));
                }
        }

        static object Remap(object v, Dictionary<object, Object> map)
        {
            Object mapped;
            return v is Object && map.TryGetValue(v, out mapped) ? mapped : v;
        }

        static IList CopyList(IList list, Dictionary<object, Object> map)
        {
            IList copy = list is Array
                ? Array.CreateInstance(list.GetType().GetElementType(), list.Count)
                : (IList)Activator.CreateInstance(list.GetType());
            for (int i = 0; i < list.Count; i++)
                if (list is Array) copy[i] = Remap(list[i], map); else copy.Add(Remap(list[i], map));
            return copy;
        }

        // ---- the project's assemblies ----

        internal static Type ProjectType(string name)
        {
            Type found;
            if (projectTypes.TryGetValue(name, out found)) return found;
            foreach (Assembly a in ProjectAssemblies())
                foreach (Type t in TypesOf(a))
                    if (t.Name == name && !t.IsAbstract && typeof(MonoBehaviour).IsAssignableFrom(t)) { found = t; break; }
            projectTypes[name] = found;
            return found;
        }

        static bool Framework(Assembly a)
        {
            string n = a.GetName().Name;
            return n.StartsWith("System") || n.StartsWith("Microsoft") || n == "mscorlib" || n == "netstandard";
        }

        static List<Assembly> ProjectAssemblies()
        {
            if (projectAssemblies != null) return projectAssemblies;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (!Framework(a) && !a.IsDynamic)
                    foreach (AssemblyName r in a.GetReferencedAssemblies())
                        try { Assembly.Load(r); } catch (Exception) { }
            List<Assembly> list = new List<Assembly>();
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                if (!Framework(a) && !a.IsDynamic && !StandIn(a)) list.Add(a);
            return projectAssemblies = list;
        }

        static Type[] TypesOf(Assembly a)
        {
            try { return a.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return Array.FindAll(e.Types, t => t != null); }
        }
    }
}
