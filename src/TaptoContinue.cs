using UnityEngine;
using UnityEngine.UI;


public class TaptoContinue : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	public static AsyncOperation async1;
	public Menu1 LoadingScreen;

	public void LoadMenu() {


		// Loads build index 1 in the background while the loading screen shows.
		async1 = Application.LoadLevelAsync (1);
		LoadingScreen.isOpen = true;

	}
	

	// Update is called once per frame
	void Update () {
		
	}
}
