using UnityEngine;
using ParticlePlayground;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines the different available math manipulator types.
    /// </summary>
    public enum MATHMANIPULATORTYPE
    {
        /// <summary>
        /// Sin function.
        /// </summary>
        Sin,

        /// <summary>
        /// Cosin function.
        /// </summary>
        Cos,

        /// <summary>
        /// Lerp from source to target.
        /// </summary>
        Lerp,

        /// <summary>
        /// Add value.
        /// </summary>
        Add,

        /// <summary>
        /// Subtract value.
        /// </summary>
        Subtract
    }
}
