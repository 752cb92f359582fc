/*
 * Tracks a run through tagged trigger checkpoints. At the finish it adds the run's drift score and
 * money to running totals in PlayerPrefs, then returns to the menssd scene. Checkpoint objects are
 * enabled one after another, and each can only be reached once the one before it is active. The
 * totals in driftson8 and paraciklar3 are cached at Start, and kameradeis spends from them.
 */
using UnityEngine;
using System.Collections;

public class bolumtamamla : MonoBehaviour {
	public  GameObject baslangic;
	public  GameObject bastan1;
	public  GameObject sonayak1;
	public  GameObject sonayak;
	public  GameObject bitis;
	public int sondriftpuani;
	public int sondriftpuani1;
	public int sondriftpuani2;
	public int paraciklar;
	public int paraciklar2;
	public GameObject cameras;
	// Use this for initialization
	void  Start (){
		sondriftpuani2 = PlayerPrefs.GetInt("driftson8");
		paraciklar2 = PlayerPrefs.GetInt("paraciklar3");

	}
	
	// Update is called once per frame
	void  Update (){

	}
	
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, which lets the finish branch
	/// wait before loading.
	/// </summary>
	public IEnumerator  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "basla" )
		 {
			bastan1.SetActive(true);
		}
		// Each step requires the object enabled by the previous step to be active, so touching
		// checkpoints out of order enables nothing new.
		if (other.gameObject.tag == "bastan1" && bastan1.active)
		{
			sonayak1.SetActive(true);
		}
		if (other.gameObject.tag == "sonayak1" && sonayak1.active)
		{
			sonayak.SetActive(true);
		}
		if (other.gameObject.tag == "sonayak" && sonayak.active)
		{
			bitis.SetActive(true);
		}
		// Unlike the earlier steps, the finish does not check that bitis is active.
		if (other.gameObject.tag == "bitis")
		 {
			 sondriftpuani = PlayerPrefs.GetInt("driftson");
			 // Scores under 350 are multiplied by five: a drift score of 200 stores 1000 in
			 // driftson1, and with 500 already banked driftson8 becomes 1500. A score of 350 or
			 // more is stored unchanged.
			 if(sondriftpuani<350){
			 PlayerPrefs.SetInt("driftson1",sondriftpuani*5);
			 }
			 else PlayerPrefs.SetInt("driftson1",sondriftpuani);
			 sondriftpuani1 = PlayerPrefs.GetInt("driftson1") + sondriftpuani2;
			 PlayerPrefs.SetInt("driftson8", sondriftpuani1);
			 sondriftpuani2 = PlayerPrefs.GetInt("driftson8");


			 // The cache is refreshed after writing, so a second finish in this scene adds to the
			 // new total.
			 paraciklar = PlayerPrefs.GetInt("para") + paraciklar2;
			 PlayerPrefs.SetInt("paraciklar3", paraciklar);
			 paraciklar2 = PlayerPrefs.GetInt("paraciklar3");

			bitis.SetActive(false);
			bastan1.SetActive(false);
			cameras.GetComponent<Animation>().Play("oyle1");
			// WaitForSeconds counts scaled time, so if Time.timeScale is 0 the scene load waits
			// until time resumes.
			yield return new WaitForSeconds(3);
			Application.LoadLevel("menssd");
		}
	
	}
}
