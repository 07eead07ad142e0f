/*
 * Shows the objective for the currently selected mission in a UI Text component on the same
 * GameObject. Every frame, Update reads the integer stored under "MissionSelected" in PlayerPrefs
 * and overwrites the text with the matching description. A change to that preference therefore
 * shows up on the next frame without any other call. Whichever code stores the mission index
 * decides what appears here; this component only reads it.
 */
using UnityEngine;
using KGFUtils.Settings;
using UnityEngine.UI;

public class MissionObjectiveText : MonoBehaviour {


	// Use this for initialization
	void Start () {
	

	}
	
	// Update is called once per frame
	void Update () {

		// PlayerPrefs.GetInt returns 0 when the key has never been saved, so a fresh install shows
		// the tutorial objective. The object must carry a Text component, because GetComponent
		// returns null without one and assigning .text then throws.
		switch (PlayerPrefs.GetInt ("MissionSelected")) {

		// The level number shown in each case is the stored index plus one, so index 0 reads
		// "Tutorial Level" and index 4, through case 4, reads "Level 5".
		case 0:


			GetComponent<Text> ().text = "Tutorial Level: Move through the checkpoints to the final destination.";

			break;
		case 1:

			GetComponent<Text> ().text = "Level 2: Go through the checkpoints to the final point to pick barrels.";

			break;
		case 2:

			GetComponent<Text> ().text = "Level 3: Deliver the barrels to the final destination.";

			break;
		case 3:

			GetComponent<Text> ().text = "Level 4: Go and attach different Cart with your horse.";

			break;
		case 4:

			GetComponent<Text> ().text = "Level 5: Go through the checkpoints towards the final point for another delievry";

			break;
		case 5:

			GetComponent<Text> ().text = "Level 6: Go through the checkpoints to deliver the grass to the farm.";

			break;
		case 6:

			GetComponent<Text> ().text = "Level 7: The Farm guy need more Grass packages, pick it up for him and bring it here";

			break;
		case 7:

			GetComponent<Text> ().text = "Level 8: The Grass Packages at this spot is finished, its late, Go to the other place to complete the final delivery.";

			break;
		case 8:

			GetComponent<Text> ().text = "Level 9: Transport the Grass package as soon as possible. The farm guy need them.";

			break;
		case 9:

			// Index 9 and index 25 show the same sentence apart from the level label; indexes 10
			// and 26 match in the same way.
			GetComponent<Text> ().text = "Level 10:Move through the check point to the final destination. your last delivery is completed.";

			break;
		case 10:

			GetComponent<Text> ().text = "Level 11: Put the horse in the stabile and get some rest.";

			break;
		case 11:

			GetComponent<Text> ().text = "Level 12: Its a new Morning. Go attach your cart to the horse.";

			break;
		case 12:

			GetComponent<Text> ().text = "Level 13: Alas! Your Cart's wheel is broken, go and loan a cart from your friend.";

			break;
		case 13:

			GetComponent<Text> ().text = "Level 14:Go through the checkpoints to pick up some wheat stocks.";

			break;
		case 14:

			GetComponent<Text> ().text = "Level 15: Deliver the wheat stock to the customer.";

			break;
		case 15:

			GetComponent<Text> ().text = "Level 16: Your last delivery was successfull, now go back for more wheat stocks for the next delivery.";

			break;
		case 16:

			GetComponent<Text> ().text = "Level 17: Deliver the wheat stock to another customer.";

			break;
		case 17:

			GetComponent<Text> ().text = "Level 18: Go and get the water barrels to sell them to the farmer.";

			break;
		case 18:

			GetComponent<Text> ().text = "Level 19:Your friend brought your cart and went with his cart, Now go and get your cart for the final delivery of the day.";

			break;
		case 19:

			GetComponent<Text> ().text = "Level 20:Go and get the water barrels now. Its Getting Late you should move faster.";

			break;
		case 20:

			GetComponent<Text> ().text = "Level 21: Deliver the Water barrels to the customer and then you are good to go home.";

			break;
		case 21:

			GetComponent<Text> ().text = "Level 22: You need to urgently transport wheat to the Farm. First go and pick some wheat stock.";

			break;
		case 22:

			GetComponent<Text> ().text = "Level 23: Deliver the wheat stock to the Farm as quickly as possible.";

			break;
		case 23:

			GetComponent<Text> ().text = "Level 24: Go through the checkpoints towards the final point for first delievry of the day.";

			break;
		case 24:

			GetComponent<Text> ().text = "Level 25: Go through the checkpoints in the specific time. ";

			break;
		case 25:

			GetComponent<Text> ().text = "Level 26: Move through the check point to the final destination. your last delivery is completed.";

			break;
		case 26:

			GetComponent<Text> ().text = "Level 27: Put the horse in the stabile and get some rest.";

			break;
		case 27:

			GetComponent<Text> ().text = "Level 28: Go and get the water barrels to sell them to the farmer. You have limited time.";

			break;
		case 28:

			GetComponent<Text> ().text = "Level 29: Deliver the Water barrels to the customer";

			break;
		case 29:

			GetComponent<Text> ().text = "Level 30: Go home you are done with all the deliveries.";
		
			// There is no default case, so an index below 0 or above 29 leaves whatever text the
			// component already held, whether written on an earlier frame or set in the editor.
			break;
		}
	}
}
