using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>The delegate called on done.</summary>
    public delegate void OnPlaygroundParticle(PlaygroundEventParticle particle);

    /// <summary>The delegate called on follower done.</summary>
    public delegate void OnPlaygroundFollower(PlaygroundFollower follower);
}
