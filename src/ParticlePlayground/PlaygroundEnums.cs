/*
 * Declares option enums for the particle namespace, covering death handling, detail levels,
 * transition curves, manipulator kinds and properties, math clamping, origins, overflow space,
 * pixel sampling, scale source, turbulence noise and value selection. Only ONDONE is documented,
 * and every member takes its implicit integer value, counting up from zero in declaration order.
 */
using UnityEngine;

namespace ParticlePlayground
{
    /// <summary>
    /// Defines different methods of handling delegate based events.
    /// </summary>
    public enum ONDONE
    {
        /// <summary>
        /// Inactivates the particle.
        /// </summary>
        Inactivate,

        /// <summary>
        /// Destroys the particle.
        /// </summary>
        Destroy
    }

    public enum BRUSHDETAILC
    {
        Perfect,
        High,
        Medium,
        Low
    }

    /// <summary>
    /// Inherit is the zero value, so Linear here is 1 while Linear in TRANSITIONTYPEC is 0, and
    /// casting between the two enums shifts each member by one.
    /// </summary>
    public enum INDIVIDUALTRANSITIONTYPEC
    {
        Inherit,
        Linear,
        EaseIn,
        EaseOut
    }

    public enum LERPTYPEC
    {
        PositionColor,
        Position,
        Color
    }

    public enum MANIPULATORPROPERTYTRANSITIONC
    {
        None,
        Lerp,
        Linear
    }

    /// <summary>
    /// None is the zero value and so the default for an unset field.
    /// </summary>
    public enum MANIPULATORTYPEC
    {
        None,
        Attractor,
        AttractorGravitational,
        Repellent,
        Property,
        Combined,
        Vortex
    }

    public enum MATHMANIPULATORCLAMP
    {
        None,
        ClampInValue,
        ClampOutValue
    }

    public enum MATHMANIPULATORPROPERTY
    {
        Size,
        Rotation,
        Velocity,
        Position
    }

    public enum NEARESTNEIGHBORORIGINMETHOD
    {
        SourcePoint,
        Vector3,
        Transform
    }

    public enum OVERFLOWMODEC
    {
        SourceTransform,
        World,
        SourcePoint
    }

    public enum PIXELMODEC
    {
        Bilinear,
        Pixel32
    }

    /// <summary>
    /// Nine anchors in row-major order, three rows of three: TopLeft is 0, MiddleCenter is 4 and
    /// BottomRight is 8.
    /// </summary>
    public enum PLAYGROUNDORIGINC
    {
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum ScaleMethod
    {
        Local,
        Lossy
    }

    public enum TRANSITIONTYPEC
    {
        Linear,
        EaseIn,
        EaseOut
    }

    public enum TURBULENCETYPE
    {
        None,
        Simplex,
        Perlin
    }

    /// <summary>
    /// Constant is the zero value and therefore the default.
    /// </summary>
    public enum VALUEMETHOD
    {
        Constant,
        RandomBetweenTwoValues
    }
}
