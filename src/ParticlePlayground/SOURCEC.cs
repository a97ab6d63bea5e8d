using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>Defines the types of PlaygroundSource components.</summary>
    public enum SOURCEC
    {
        /// <summary>Represents a source by using a PlaygroundState asset.</summary>
        State,

        /// <summary>Represents a source by using a Transform object and points around it.</summary>
        Transform,

        /// <summary>Represents a source by using an Object as the emitter object and a Transform object selecting random points on it on birth.</summary>
        WorldObject,

        /// <summary>Represents a source by using a SkinnedMeshRenderer object as the emitter object and selecting random points on it on birth and for the lifetime of the particle.</summary>
        SkinnedWorldObject,

        /// <summary>Represents a source by using a custom script to generate points.</summary>
        Script,

        /// <summary>Represents a source by using a PlaygroundPaint asset. Only eligable for 3D.</summary>
        Paint,

        /// <summary>Represents a source by using a Playground Projection asset. Only eligable for 2D.</summary>
        Projection,

        /// <summary>Represents a source by using a SplineCreator component providing the spawning positions.</summary>
        Spline
    }
}
