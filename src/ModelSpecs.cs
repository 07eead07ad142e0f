/*
 * Stores one public integer, Worth, editable per object in the Inspector.
 */
using UnityEngine;

public class ModelSpecs : MonoBehaviour {

	public int Worth;
	
	

}
