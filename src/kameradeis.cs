/*
 * Drives the menu's camera animation, its buttons and two purchases. satis spends drift points
 * from driftson8, and gammode spends money from paraciklar3. bolumtamamla fills both totals at the
 * end of a run.
 */
using UnityEngine;

public class kameradeis : MonoBehaviour {
	public GameObject camrs;
	public GameObject but1;
	public GameObject but2;
	public GameObject but3;
	public GameObject but4;
	public GameObject but5;
	public GameObject selecs;
	public int gelendpuani;
	public int sondpuani;
	public int gelenpara;
	public int kalanpara;

	// Use this for initialization
	void  Start (){
		// Time.timeScale is global and survives scene loads, so a pause set by DUR would otherwise
		// carry into this menu.
		Time.timeScale = 1; 
		but1.SetActive(false);
		but2.SetActive(false);
		selecs.SetActive(false);
		
		
		
		but3.SetActive(true);
		but4.SetActive(false);
		but5.SetActive(false);
		gelendpuani = PlayerPrefs.GetInt("driftson8");
	}
	
	// Update is called once per frame
	void  Update (){
	}
	public void kameras(){
		camrs.GetComponent<Animation>().Play();
		but1.SetActive(true);
		but3.SetActive(false);
		but2.SetActive(true);
		
		but4.SetActive(true);
		but5.SetActive(true);
		
		selecs.SetActive(true);
		
	}
	public void satis(){
		// Costs 25000 drift points: with 25300 saved, 300 remains and satisoldu is set to 1. With
		// less than 25000 nothing changes.
		if(PlayerPrefs.GetInt("driftson8")>=25000){
			gelendpuani=PlayerPrefs.GetInt("driftson8");
			sondpuani = gelendpuani - 25000;
			PlayerPrefs.SetInt("driftson8",sondpuani);
			PlayerPrefs.SetInt("satisoldu",1);
		}
	}
	public void gammode(){
		gelenpara = PlayerPrefs.GetInt("paraciklar3");
		// Loads main_scene only after gammode2 has set basti and at least 10 money is saved;
		// otherwise the call does nothing.
		if(PlayerPrefs.GetInt("basti")==1 && gelenpara>=10){
			kalanpara = gelenpara-10;
			PlayerPrefs.SetInt("paraciklar3",kalanpara);
			Application.LoadLevel("main_scene");
		}
	}

	/// <summary>
	/// Loads main_scene without any cost check and sets basti, which gammode needs on later calls.
	/// </summary>
	public void gammode2(){
		PlayerPrefs.SetInt ("basti",1);
		Application.LoadLevel ("main_scene");

	}
}
