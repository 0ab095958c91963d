/*
 * Reads the saved SelectedBus choice, puts the matching weapon into slot 1 of the PlayerWeapons
 * order, and shows the fire button for only one choice.
 */
using UnityEngine;
using UnityEngine.UI;

public class WeaponManagerScript : MonoBehaviour
{
	public GameObject[] Weapons;
	private int selected;
	public GameObject FireBtn;
	void Awake()
	{
		selected = PlayerPrefs.GetInt("SelectedBus");
		print ("Selected   "+selected);
		// The stored choice counts from 1, so 1 maps to Weapons[0], and 5 maps to index 4, the
		// only value that enables FireBtn.
		selected -= 1;
		FindObjectOfType<PlayerWeapons>().weaponOrder[1] = Weapons[selected];

		if(selected == 4)
		{
			FireBtn.SetActive(true);
		}
		else
		{
			FireBtn.SetActive(false);
		}
	}
}
