using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines how target positions is generated.
    /// </summary>
    public enum TARGETSORTINGC
    {
        /// <summary>
        /// The target positions will be in a scrambled order.
        /// </summary>
        Scrambled,

        /// <summary>
        /// The target positions will be used in the linear order of the mask.
        /// </summary>
        Linear,

        /// <summary>
        /// The target positions will be used in a reversed order of the linear mask.
        /// </summary>
        Reversed
    }
}
