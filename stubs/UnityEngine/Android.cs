// Stand-in for AndroidJavaClass/AndroidJavaObject (the phone's activity): each call is printed, defaults returned.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string className;
        internal AndroidJavaObject(string className) { this.className = className; }

        public void Call(string methodName, params object[] args)
        {
            Console.WriteLine("Android " + className + "." + methodName + (args.Length == 0 ? "" : " " + string.Join(" ", args)));
        }

        // An object handed back (e.g. currentActivity) prints its calls in turn; other values are defaults.
        public T GetStatic<T>(string fieldName)
        {
            Console.WriteLine("Android " + className + "." + fieldName);
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject(className + "." + fieldName);
            return default(T);
        }

        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { Console.WriteLine("AndroidJavaClass " + className); }
    }
}
