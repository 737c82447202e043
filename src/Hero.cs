using System.Collections.Generic;
using UnityEngine;

public class Hero : MonoBehaviour
{
	// Each entry is the souls of one group.
	public List<int> soulGroups = new List<int>();
}
