// Stand-in for the engine's coroutine types: YieldInstruction, WaitForSeconds, Coroutine (a running routine).
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        /// <summary>
        /// Counted on EngineHost's clock, which each frame moves by the fixed FrameTime, unlike
        /// Unity's measured frames.
        /// </summary>
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal double resumeAt;
        internal int resumeFrame;
        internal Coroutine waitFor;
        internal bool done;

        internal bool Holds(IEnumerator routine) { return stack.Contains(routine); }
    }
}
