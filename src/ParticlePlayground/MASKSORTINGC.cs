using UnityEngine;
using ParticlePlayground;

namespace ParticlePlayground
{
    /// <summary>Defines the sorting types of a linear mask as used on PlaygroundTargetEmit</summary>
    public enum MASKSORTINGC
    {
        /// <summary>Linear sorting</summary>
        Linear,

        /// <summary>Reversed linear sorting</summary>
        Reversed,

        /// <summary>Scrambled sorting</summary>
        Scrambled
    };
}
