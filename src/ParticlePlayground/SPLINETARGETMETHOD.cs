using UnityEngine;
using PlaygroundSplines;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines how the positions generated from a SplineCreator component will be generated.
    /// </summary>
    public enum SPLINETARGETMETHOD
    {
        /// <summary>
        /// Each birth moves the time.
        /// </summary>
        SplineTime,

        /// <summary>
        /// Each particle has their own time set on birth, then moves over their lifetime. Requires particle cache.
        /// </summary>
        ParticleTime
    }
}
