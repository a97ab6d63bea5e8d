using UnityEngine;
using ParticlePlayground;

namespace ParticlePlayground
{
    /// <summary>Defines a shape to be used with the MANIPULATORSHAPEC enum</summary>
    public enum MANIPULATORSHAPEC
    {
        /// <summary>Sphere shape</summary>
        Sphere,

        /// <summary>Box shape</summary>
        Box,

        /// <summary>Infinite shape</summary>
        Infinite
    };
}
