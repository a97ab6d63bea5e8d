using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines different types of collision filtering when manipulating either position, velocity or lifetime.
    /// </summary>
    public enum COLLISIONTYPEC
    {
        /// <summary>
        /// Physics3D manipulates particles on collisions from colliders.
        /// </summary>
        Physics3D,

        /// <summary>
        /// Physics2D manipulates particles on collisions from colliders 2D.
        /// </summary>
        Physics2D
    }
}
