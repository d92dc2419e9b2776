using UnityEngine;
using UnityEngine.SceneManagement;

public class Menu : MonoBehaviour {
	
	// Use this for initialization
	void Start (){
		Screen.SetResolution (225, 400, true);
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	public void OnGUI (){
	
		// Both 50x40 buttons are horizontally centred: PLAY sits just above mid-screen, Quit just
		// below.
		if (GUI.Button (new Rect (Screen.width / 2 - 25, Screen.height / 2 - 30, 50, 40), "PLAY")) {
			SceneManager.LoadScene ("Main");	
		}
		if (GUI.Button (new Rect (Screen.width / 2 - 25, Screen.height / 2 + 20, 50, 40), "Quit")) {
			// Has no effect inside the editor.
			Application.Quit();
		}

	}
}
