// Stand-in for UnityEngine.Resources: a prefab comes back as the template that the project's plain resource
// for its path describes, else as a blank template holding the project's class of that name.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        internal static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(GameObject)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        /// <summary>
        /// A path with no asset still gives a blank object here, whatever the type, where Unity's
        /// Resources.Load returns null.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            Object asset;
            if (loaded.TryGetValue(key, out asset)) return asset;
            if (systemTypeInstance == typeof(GameObject))
            {
                string last = path.Substring(path.LastIndexOf('/') + 1);
                GameObject template = new GameObject(last, true);
                loaded[key] = template;
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
                if (File.Exists(file))
                {
                    EngineHost.Build(template, File.ReadAllLines(file));
                    return template;
                }
                Type own = EngineHost.ProjectType(last);
                if (own != null) template.AddComponent(own);
                return template;
            }
            asset = (Object)Activator.CreateInstance(systemTypeInstance, true);
            asset.name = path;
            loaded[key] = asset;
            return asset;
        }
    }
}
