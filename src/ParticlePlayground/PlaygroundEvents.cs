using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>Defines the event product type.</summary>
    public enum EVENTTYPEC
    {
        /// <summary>The event is born from birth.</summary>
        Birth,

        /// <summary>The event is born on a particle's death.</summary>
        Death,

        /// <summary>The event is born on a particle's collision with a Unity Collider using Physics3D or Collider2D using Physics2D.</summary>
        Collision,

        /// <summary>The event is born from a time based interval to an individual particle.</summary>
        Time
    }

    /// <summary>Defines the event inheritance types.</summary>
    public enum EVENTINHERITANCEC
    {
        /// <summary>User defined.</summary>
        User,

        /// <summary>The particle that triggers the event.</summary>
        Particle,

        /// <summary>The PlaygroundParticles component that the particle belongs to.</summary>
        Source
    };
}
