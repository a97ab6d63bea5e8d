// Stand-in for Unity's UnityEngine (Rigidbody, Physics, Collider, Collision, LayerMask, Animator): Unity is the host and is not here.
// Physics.Simulate only moves each Rigidbody by its velocity: no gravity, no contacts.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public static class Physics
    {
        public static void Simulate(float step)
        {
            foreach (var rigidbody in Object.ComponentsInScene<Rigidbody>())
            {
                rigidbody.transform.position += rigidbody.velocity * step;
            }
        }
    }

    public class Collider : Component
    {
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct LayerMask
    {
        public int value;
    }

    public class Animator : Component
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public void SetFloat(string name, float value) => floats[name] = value;
        /// <summary>
        /// Unset names give 0 here with no warning, unlike Unity.
        /// </summary>
        public float GetFloat(string name) => floats.GetValueOrDefault(name);
    }
}
