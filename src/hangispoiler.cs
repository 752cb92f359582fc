/*
 * Shows the spoiler saved under spoilersec when the scene starts. Each of nine branches enables
 * one hangispoiler object and disables the other eight. A branch sets all nine objects, so the
 * result does not depend on which ones were active in the scene. The key is read only here, so a
 * choice saved during the scene shows after the next load.
 */
using UnityEngine;

public class hangispoiler : MonoBehaviour {
	public GameObject hangispoiler1;
	public GameObject hangispoiler2;
	public GameObject hangispoiler3;
	public GameObject hangispoiler4;
	public GameObject hangispoiler5;
	public GameObject hangispoiler6;
	public GameObject hangispoiler7;
	public GameObject hangispoiler8;
	public GameObject hangispoiler9;

	// Use this for initialization
	void  Start (){
		// For example, spoilersec 4 runs only the fourth branch: hangispoiler4 is enabled and
		// hangispoiler1 to 3 and 5 to 9 are disabled. Values outside 1 to 9 run no branch,
		// including the 0 GetInt returns for a missing key, so every object keeps its scene state.
		if(PlayerPrefs.GetInt("spoilersec")==1){
			hangispoiler1.SetActive(true);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==2){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(true);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==3){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(true);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==4){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(true);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==5){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(true);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==6){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(true);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==7){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(true);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(false);
		}
		if(PlayerPrefs.GetInt("spoilersec")==8){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(true);
			hangispoiler9.SetActive(false);
		}
		// Adding a tenth spoiler needs a new field, a new branch and a SetActive(false) line for
		// it in every existing branch. Otherwise the old branches would leave the new object
		// showing alongside the chosen one.
		if(PlayerPrefs.GetInt("spoilersec")==9){
			hangispoiler1.SetActive(false);
			hangispoiler2.SetActive(false);
			hangispoiler3.SetActive(false);
			hangispoiler4.SetActive(false);
			hangispoiler5.SetActive(false);
			hangispoiler6.SetActive(false);
			hangispoiler7.SetActive(false);
			hangispoiler8.SetActive(false);
			hangispoiler9.SetActive(true);
		}
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
}
