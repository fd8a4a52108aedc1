// Stand-in for Unity's SceneManager; TMPro and UnityEngine.UI are only named.
namespace TMPro { }
namespace UnityEngine.UI { }

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// Reloads at once; Unity loads on the next frame.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Player.Load(sceneName);
        }
    }
}
