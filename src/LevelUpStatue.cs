/*
 * A statue component with a busy flag; the tests expect the arrow hidden while it is set.
 */
using UnityEngine;

public class LevelUpStatue : MonoBehaviour
{
	public bool isBusy;
}
