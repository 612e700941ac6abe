// Stand-in for the Unity engine: the scene manager and the build's scene list.
using System.Collections.Generic ;

namespace UnityEngine
{
	public class AsyncOperation { }
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name ;
	}

	public static class SceneUtility
	{
		/// <summary>
		/// Stand-in only: the build's scene list, which the host's part supplies.
		/// </summary>
		public static readonly List<string> buildScenes = new List<string>() ;

		public static int GetBuildIndexByScenePath(string scenePath) { return buildScenes.IndexOf(scenePath) ; }
	}

	public static class SceneManager
	{
		static Scene _active ;

		public static Scene GetActiveScene() { return _active ; }

		/// <summary>
		/// Makes a scene of the build's list the active one; null, with an error logged, for any other.
		/// The objects of the scene before stay, as the host's part builds its scene only once.
		/// </summary>
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			if (SceneUtility.GetBuildIndexByScenePath(sceneName) < 0)
			{
				Debug.LogError("Scene '" + sceneName + "' is not in the build's scene list") ;
				return null ;
			}
			_active = new Scene { name = sceneName } ;
			return new AsyncOperation() ;
		}

		internal static void Reset()
		{
			_active = new Scene() ;
			SceneUtility.buildScenes.Clear() ;
		}
	}
}
