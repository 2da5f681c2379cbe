/*
 * Draws one button covering the whole screen, labelled with the game title, that loads the
 * MenuBounce scene; its font size comes from the saved fontsiza setting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[System.Serializable]
public partial class FinGame : MonoBehaviour
{
	public GUIStyle styleX;
	private int fontSiza;
	// Use this for initialization
	void OnEnable ()
	{
		fontSiza = PlayerPrefs.GetInt ("fontsiza");
		// Values other than 1 to 3 keep the style's own size.
		switch (fontSiza) {
		case 1:	
			styleX.fontSize = 20;
			break;
		case 2:
			styleX.fontSize = 60;
			break;
		case 3:
			styleX.fontSize = 100;
			break;
		}
	}
	void OnGUI ()
	{
		if (GUI.Button (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1F, Screen.height * 1F), "Black Ball Fall", styleX)) {
			SceneManager.LoadScene ("MenuBounce");
		}
	}	
}
