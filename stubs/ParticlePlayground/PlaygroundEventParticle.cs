// Stand-in for the Particle Playground asset's class that OnPlaygroundParticle names: the asset is not here.
namespace ParticlePlayground
{
    public class PlaygroundEventParticle
    {
    }
}
