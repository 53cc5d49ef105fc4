// Stand-in for the engine's UnityEngine.Assertions namespace: PlatformBase names it in a using and
// calls nothing in it, so its Assert class is here with no members, only to make the namespace.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}
