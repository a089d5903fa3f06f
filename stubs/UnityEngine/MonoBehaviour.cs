// Stand-in for UnityEngine.MonoBehaviour: coroutines and Invoke on engine time, run by EngineHost's frames.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartRoutine(this, routine, null); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            IEnumerator routine = (IEnumerator)EngineHost.CallMethod(this, methodName, value, value != null);
            return EngineHost.StartRoutine(this, routine, methodName);
        }
        public void StopCoroutine(IEnumerator routine) { EngineHost.StopRoutines(this, r => r.Holds(routine)); }
        public void StopCoroutine(Coroutine routine) { EngineHost.StopRoutines(this, r => r == routine); }
        public void StopCoroutine(string methodName) { EngineHost.StopRoutines(this, r => r.method == methodName); }
        public void StopAllCoroutines() { EngineHost.StopRoutines(this, r => true); }

        public void Invoke(string methodName, float time) { EngineHost.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineHost.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { EngineHost.CancelInvokes(this, null); }
        public void CancelInvoke(string methodName) { EngineHost.CancelInvokes(this, methodName); }
        public bool IsInvoking() { return EngineHost.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return EngineHost.IsInvoking(this, methodName); }
    }
}
