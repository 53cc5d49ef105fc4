// Stand-in for the engine's ParticleSystem: nothing is simulated. As in the engine, it always has
// its renderer beside it (found with GetComponent<Renderer>()).
namespace UnityEngine
{
    [RequireComponent(typeof(Renderer))]
    public partial class ParticleSystem : Component
    {
    }
}
