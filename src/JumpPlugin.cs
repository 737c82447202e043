/*
 * Holds references to a PlayFabManager and two canvas objects, and hides its own GameObject as
 * soon as it loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class JumpPlugin : MonoBehaviour
{
	// ----------------------------------
	// SERIALIZED FIELDS
	// ----------------------------------

	[Header("Jump Plugin")]
	public PlayFabManager playFabManager;

	[Header("Canvas")]
	public GameObject gameObject_notLoggedIntoJump;
	public GameObject gameObject_gettingSavedData;

	// ----------------------------------
	// UNITY RUNTIME METHODS
	// ----------------------------------

	void Awake()
	{
		// Because this runs in Awake, Start and Update will not run until another script
		// reactivates this object.
		gameObject.SetActive(false);
	}
}
