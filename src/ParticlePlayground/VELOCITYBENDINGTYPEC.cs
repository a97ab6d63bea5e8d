using UnityEngine;


namespace ParticlePlayground
{
    /// <summary>
    /// Defines the method for attracting/repelling particles when using the class PlaygroundVelocityAttractorBase.cs (read more below).
    /// </summary>
    public enum VELOCITYBENDINGTYPEC
    {
        /// <summary>
        /// Uses the PlaygroundSource.cs component's position in the world as reference.
        /// </summary>
        SourcePosition,

        /// <summary>
        /// Uses the individual particle's delta position between two frames as reference.
        /// </summary>
        ParticleDeltaPosition
    }
}
