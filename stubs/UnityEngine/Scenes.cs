// Stand-in for the Unity engine: UnityEngine.SceneManagement; no scene is loaded (the project builds its one scene itself).
namespace UnityEngine.SceneManagement
{
    // Nothing of UnityEngine.SceneManagement is used; the namespace only has to exist for a using directive.
    internal static class NamespaceMarker
    {
    }
}
