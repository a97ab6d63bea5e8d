using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>Defines which objects can have events sent to</summary>
    public enum EVENTBROADCASTC
    {
        /// <summary>The object has the PlaygroundParticlesC.cs component</summary>
        Target,

        /// <summary>The object has the PlaygroundEventListener.cs component</summary>
        EventListeners,

        /// <summary>Both the target and any event listener objects</summary>
        Both
    };
}
