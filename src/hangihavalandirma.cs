/*
 * Reads tavanhav from PlayerPrefs at scene start and shows the matching one of five havalandirma
 * objects, hiding the other four.
 */
using UnityEngine;

public class hangihavalandirma : MonoBehaviour {
	public GameObject havalandirma1;
	public GameObject havalandirma2;
	public GameObject havalandirma3;
	public GameObject havalandirma4;
	public GameObject havalandirma5;
	// Use this for initialization
	void  Start (){
		// Values outside 1 to 5 match no branch, including the 0 GetInt returns for a missing key.
		// In that case all five objects keep the active state set in the scene, and a new choice
		// applies only on the next Start.
		if(PlayerPrefs.GetInt("tavanhav")==1){
			havalandirma1.SetActive(true);
			havalandirma2.SetActive(false);
			havalandirma3.SetActive(false);
			havalandirma4.SetActive(false);
			havalandirma5.SetActive(false);
		}
		if(PlayerPrefs.GetInt("tavanhav")==2){
			havalandirma1.SetActive(false);
			havalandirma2.SetActive(true);
			havalandirma3.SetActive(false);
			havalandirma4.SetActive(false);
			havalandirma5.SetActive(false);
		}
		if(PlayerPrefs.GetInt("tavanhav")==3){
			havalandirma1.SetActive(false);
			havalandirma2.SetActive(false);
			havalandirma3.SetActive(true);
			havalandirma4.SetActive(false);
			havalandirma5.SetActive(false);
		}
		if(PlayerPrefs.GetInt("tavanhav")==4){
			havalandirma1.SetActive(false);
			havalandirma2.SetActive(false);
			havalandirma3.SetActive(false);
			havalandirma4.SetActive(true);
			havalandirma5.SetActive(false);
		}
		if(PlayerPrefs.GetInt("tavanhav")==5){
			havalandirma1.SetActive(false);
			havalandirma2.SetActive(false);
			havalandirma3.SetActive(false);
			havalandirma4.SetActive(false);
			havalandirma5.SetActive(true);
		}


	}
	
	// Update is called once per frame
	void  Update (){
		
	}
}
