/*
 * Mirrors the choice saved by etiketsec: every frame it reads the "etiketsec" PlayerPrefs value
 * and activates the matching one of its ten GameObjects.
 */
using UnityEngine;

public class hangietiket : MonoBehaviour {

	public GameObject etiket1;
	public GameObject etiket2;
	public GameObject etiket3;
	public GameObject etiket4;
	public GameObject etiket5;
	public GameObject etiket6;
	public GameObject etiket7;
	public GameObject etiket8;
	public GameObject etiket9;
	public GameObject etiket10;

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
	// GetInt returns 0 when the key has not been set, and any value outside 1 to 10 matches no
	// branch, so nothing changes. Objects are only ever turned on here, never off.
	if(PlayerPrefs.GetInt ("etiketsec") == 1)etiket1.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 2)etiket2.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 3)etiket3.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 4)etiket4.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 5)etiket5.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 6)etiket6.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 7)etiket7.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 8)etiket8.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 9)etiket9.SetActive(true);
		if(PlayerPrefs.GetInt ("etiketsec") == 10)etiket10.SetActive(true);
	}
}
