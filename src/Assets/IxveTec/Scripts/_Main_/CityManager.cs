using UnityEngine;

using UnityEngine.SceneManagement;

/// <summary>
/// Scene-button handlers. Scene loading goes by name, so "Title" must be in the build's scene list.
/// </summary>
public class CityManager : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void Title()
	{
		SceneManager.LoadScene("Title");
	}
	/// <summary>
	/// Application.Quit has no effect when running inside the editor.
	/// </summary>
	public void 프로그램종료()
	{
		Application.Quit();
	}
}
