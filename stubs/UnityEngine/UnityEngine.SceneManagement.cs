// 유니티 엔진 씬 관리(UnityEngine.SceneManagement)의 대역(stand-in)입니다.
// LoadScene 은 씬 이름을 남겨 두고, 씬 호스트가 그 씬을 만든다.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string requestedScene;

        public static void LoadScene(string sceneName)
        {
            // Only records the name; Unity loads the scene.
            requestedScene = sceneName;
        }
    }
}
