using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines a method for generating positions or values from MinMaxVector3.cs
    /// </summary>
    public enum MINMAXVECTOR3METHOD
    {
        /// <summary>
        /// Generates a random position within the rectangular cube/box demarcated by the min/max values.
        /// </summary>
        Rectangular,

        /// <summary>
        /// Generates a linear set of position withing the rectangular cube/box demarcated by the min/max values.
        /// </summary>
        RectangularLinear,

        /// <summary>
        /// Generates a random position on a sphere, axis aligned ellipsoid, defined by the min/max values. Only generates positions on the perimeter, not within the cube.
        /// </summary>
        Spherical,

        /// <summary>
        /// Generates a linear set of positions on a sphere, axis aligned ellipsoid, defined by the min/max values. Only generates positions on the perimeter, not within the cube.
        /// </summary>
        SphericalLinear
    }
}
