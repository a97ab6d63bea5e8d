// Stand-in for Unity's UnityEngine.Input: Unity is the host and is not here.
// The host's part calls SetKeys once a frame with the keys held in that frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static HashSet<string> held = new HashSet<string>();
        private static HashSet<string> heldBefore = new HashSet<string>();

        public static void SetKeys(params string[] keys)
        {
            heldBefore = held;
            held = new HashSet<string>(keys);
        }

        /// <summary>
        /// Unknown names give false here; Unity throws.
        /// </summary>
        public static bool GetKey(string name) => held.Contains(name);
        public static bool GetKeyDown(string name) => held.Contains(name) && !heldBefore.Contains(name);
        public static bool GetKeyUp(string name) => heldBefore.Contains(name) && !held.Contains(name);
    }
}
