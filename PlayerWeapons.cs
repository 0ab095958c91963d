/*
 * Component holding an array of weapon objects indexed by slot.
 */
using UnityEngine;

public class PlayerWeapons : MonoBehaviour
{
	public GameObject[] weaponOrder;
}
