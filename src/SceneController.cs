using UnityEngine.SceneManagement;

/// <summary>
/// Loads the game's scenes by name, for the buttons that name them.
/// </summary>
public static class SceneController
{
	/// <summary>
	/// True when name is a scene in the build's scene list.
	/// </summary>
	public static bool IsValid(string name)
	{
		return SceneUtility.GetBuildIndexByScenePath(name) >= 0 ;
	}

	/// <summary>
	/// Loads the named scene through the scene manager; false when it could not be loaded.
	/// </summary>
	public static bool LoadScene(string name)
	{
		return SceneManager.LoadSceneAsync(name) != null ;
	}
}
