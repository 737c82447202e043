/*
 * Exposes one public string, PlayFabId, that the Inspector or other scripts can set and read.
 */
using UnityEngine;

public class PlayFabManager : MonoBehaviour
{
	// ----------------------------------
	// SERIALIZED FIELDS
	// ----------------------------------

	[Header("PlayFab Manager")]
	public string PlayFabId;
}
