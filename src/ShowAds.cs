using UnityEngine;
using UnityEngine.Advertisements;

public class ShowAds : MonoBehaviour {
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Public so a UI Button's OnClick event can call it.
	/// </summary>
	public void showAdsNow(){
		Advertisement.Show ();
	}
}
