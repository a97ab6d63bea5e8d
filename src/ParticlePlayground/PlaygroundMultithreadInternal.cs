using UnityEngine;
using System.Threading;

#pragma warning disable 0219
#pragma warning disable 0168
#pragma warning disable 0414
#pragma warning disable 0201
#pragma warning disable 0420

namespace ParticlePlayground
{
    public enum ThreadMethod
    {
        NoThreads,
        OnePerSystem,
        OneForAll,
        Automatic
    }

    public enum ThreadMethodComponent
    {
        InsideParticleCalculation,
        OnePerSystem,
        OneForAll
    }

    /// <summary>
    /// Inherit is 0 here, so NoThreads is 1 instead of its 0 in ThreadMethod, and a direct cast
    /// between the two enums shifts every member.
    /// </summary>
    public enum ThreadMethodLocal
    {
        Inherit,
        NoThreads,
        OnePerSystem,
        OneForAll
    }

    public enum ThreadPoolMethod
    {
        ThreadPool,
        PlaygroundPool
    }
}
