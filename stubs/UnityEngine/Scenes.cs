// Stand-in for the Unity engine: scene loading (UnityEngine.SceneManagement); scenes themselves are not written.
namespace UnityEngine.SceneManagement
{
    // The load happens at the end of the current frame (or of the next one when called between frames): every root object
    // not marked DontDestroyOnLoad is destroyed, then the others get OnLevelWasLoaded(index).
    public class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.RequestSceneLoad(sceneName, -1);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            Engine.RequestSceneLoad(null, sceneBuildIndex);
        }
    }
}
