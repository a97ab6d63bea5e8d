// Stand-in for the Particle Playground asset's class that OnPlaygroundFollower names: the asset is not here.
namespace ParticlePlayground
{
    public class PlaygroundFollower
    {
    }
}
