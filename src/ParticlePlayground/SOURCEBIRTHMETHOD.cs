using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines a method to use when generating positions from a setup PlaygroundSource.cs component.
    /// </summary>
    public enum SOURCEBIRTHMETHOD
    {
        /// <summary>
        /// Sources the birth positions of the manipulator generating the positions as sources.
        /// </summary>
        BirthPositions,

        /// <summary>
        /// Sources the last known positions of a PlaygroundParticlesC.cs component.
        /// </summary>
        ParticlePositions
    }
}
