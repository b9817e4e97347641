// Stand-in for the Unity engine's scene manager: a load takes effect at the end of the frame,
// when the player destroys every object not kept and runs the builder registered for the index.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Player.pendingScene = sceneBuildIndex; }

        public static Scene GetActiveScene() { return new Scene { buildIndex = Player.sceneIndex }; }
    }
}
