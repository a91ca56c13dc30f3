// Stand-in for the Unity engine's scene manager: no scene is loaded, the one asked for is recorded.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string lastAskedFor { get; private set; }

        public static void LoadScene(string sceneName)
        {
            lastAskedFor = sceneName;
        }
    }
}
