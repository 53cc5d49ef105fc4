// Stand-in for the engine's UnityEngine.SceneManagement: the scene-loaded event. The stand-in loads
// no scenes, so nothing raises it.
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
    }

    public enum LoadSceneMode
    {
        Single = 0,
        Additive = 1,
    }

    public static class SceneManager
    {
#pragma warning disable CS0067 // never raised: no scene is loaded
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;
#pragma warning restore CS0067
    }
}
