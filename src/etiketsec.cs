/*
 * Keeps exactly one of ten assigned GameObjects active and records which one in PlayerPrefs. Each
 * public etiketNsec method switches object N on, switches the other nine off, and then writes N
 * under the key "etiketsec". The stored value therefore always names the object left active by the
 * latest call. hangietiket reads that integer every frame, so the numbers 1 to 10 form the shared
 * contract between the two classes.
 */
using UnityEngine;

public class etiketsec : MonoBehaviour {

/// <summary>
/// The number in each field name is the value written to "etiketsec" when that object is chosen.
/// All ten must be assigned, because every selection method calls SetActive on all of them.
/// </summary>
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
		
	}
	
	/// <summary>
	/// Turns on etiket1 and turns off the other nine before saving. If any field is unassigned, its
	/// SetActive call throws an exception, the PlayerPrefs write below is skipped, and the stored
	/// choice keeps its previous value.
	/// </summary>
	public void etiket1sec () {
		etiket1.SetActive(true);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		// The key is written only after all ten objects are in their new state, so the saved
		// number matches what is shown.
		PlayerPrefs.SetInt("etiketsec", 1);
	}
	
	public void etiket2sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(true);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 2);
	}
	
	public void etiket3sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(true);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		// Stores 3, the value hangietiket compares against when it activates its own etiket3.
		PlayerPrefs.SetInt("etiketsec", 3);
	}
	
	public void etiket4sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(true);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 4);
	}
	
	public void etiket5sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(true);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 5);
	}

	public void etiket6sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(true);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 6);
	}
	
	public void etiket7sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(true);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 7);
	}
	
	public void etiket8sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(true);
		etiket9.SetActive(false);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 8);
	}
	
	public void etiket9sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(true);
		etiket10.SetActive(false);
		PlayerPrefs.SetInt("etiketsec", 9);
	}
	
	/// <summary>
	/// Follows the same pattern as the other methods, with etiket10 on and 10 stored, the highest
	/// value hangietiket recognises.
	/// </summary>
	public void etiket10sec () {
		etiket1.SetActive(false);
		etiket2.SetActive(false);
		etiket3.SetActive(false);
		etiket4.SetActive(false);
		etiket5.SetActive(false);
		etiket6.SetActive(false);
		etiket7.SetActive(false);
		etiket8.SetActive(false);
		etiket9.SetActive(false);
		etiket10.SetActive(true);
		PlayerPrefs.SetInt("etiketsec", 10);
	}
}
