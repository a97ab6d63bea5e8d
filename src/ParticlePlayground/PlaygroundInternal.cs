using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>Frame type of the color.</summary>
    public enum FrameType
    {
        Start,
        Middle,
        End
    };

    /// <summary>
    /// Explicit numbers pin each member to its stored integer; add new types with new numbers
    /// instead of renumbering.
    /// </summary>
    public enum MANIPULATORPROPERTYTYPEC
    {
        None = 0,
        Color = 1,
        Velocity = 2,
        AdditiveVelocity = 3,
        Size = 4,
        Target = 5,
        Death = 6,
        Attractor = 7,
        Gravitational = 8,
        Repellent = 9,
        LifetimeColor = 10,
        Vortex = 11,
        MeshTarget = 12,
        SkinnedMeshTarget = 13,
        Turbulence = 14,
        StateTarget = 15,
        SplineTarget = 16,
        Math = 17
    }

    // Generation type for the color, lifetimecolor - colors over lifetime, particlearray - a set of colors
    public enum COLORMETHOD
    {
        Lifetime,
        ParticleArray
    };

    /// <summary>
    /// No explicit values, so the order here is the stored value; append rather than insert.
    /// </summary>
    public enum SORTINGC
    {
        Scrambled,
        ScrambledLinear,
        Burst,
        Linear,
        Reversed,
        NearestNeighbor,
        NearestNeighborReversed,
        Custom
    };

    /// <summary>Rendering methods available for the trail component.</summary>
    public enum TrailRenderMode
    {
        Billboard,
        Horizontal,
        Vertical,
        CustomRenderScale
    };

    /// <summary>
    /// Explicit values keep stored data stable if members are reordered.
    /// </summary>
    public enum TrailUvMode
    {
        Lifetime = 0,
        PointArray = 1
    }

    /// <summary>Color mode sources available for the trail component.</summary>
    public enum TrailColorMode
    {
        Lifetime,
        PointArray
    };

    public enum TrackingMethod
    {
        ManipulatorId,
        ParticleId
    };

    /// <summary>
    /// Color source types.
    /// </summary>
    public enum COLORSOURCEC
    {
        /// <summary>
        /// Source colors from the source color.
        /// </summary>
        Source,

        /// <summary>
        /// Source colors from the lifetime color and the source color.
        /// </summary>
        LifetimeColor,

        /// <summary>
        /// Source colors from the lifetime colors and the source color.
        /// </summary>
        LifetimeColors
    };
}
