// Plain stand-in for the Unity engine: only what this project uses.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class GameObject
    {
        /// <summary>
        /// Settable here and blind to parents, unlike Unity's read-only activeInHierarchy.
        /// </summary>
        public bool activeInHierarchy = true;
        public void SetActive(bool value) { activeInHierarchy = value; }
    }

    public class Animator
    {
        Dictionary<string, bool> bools = new();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.GetValueOrDefault(name); }
    }

    public class AudioSource
    {
        public bool isPlaying;
        public void Play() { isPlaying = true; }
    }

    public static class Debug
    {
        public static void Log(object message) { System.Console.WriteLine(message); }
    }
}
