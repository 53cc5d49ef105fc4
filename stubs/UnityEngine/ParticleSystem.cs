// Stand-in for the engine's ParticleSystem: nothing is simulated; its renderer is a sibling
// component found with GetComponent<Renderer>().
namespace UnityEngine
{
    public partial class ParticleSystem : Component
    {
    }
}
