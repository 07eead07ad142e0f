using UnityEngine;

/// <summary>
/// A screen of the game, such as the loading screen; isOpen shows or hides its GameObject.
/// </summary>
public class Menu1 : MonoBehaviour {

	public bool isOpen {
		get { return gameObject.activeSelf; }
		set { gameObject.SetActive (value); }
	}
}
