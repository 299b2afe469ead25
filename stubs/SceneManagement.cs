// Stand-in for Unity's scene manager (namespace UnityEngine.SceneManagement). Not Unity's code: the
// switch to the scene that the start program registered under that index or name happens at the
// end of the frame.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(int sceneBuildIndex) { Engine.Request(sceneBuildIndex); }
		public static void LoadScene(string sceneName) { Engine.Request(Engine.IndexOf(sceneName)); }
	}
}
