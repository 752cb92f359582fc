/*
 * Opens and closes the colour panels of the customisation screen. It swaps colorbutton with
 * colorbutton2 and plays camera clip 3 on open and clip 2 on close.
 */
using UnityEngine;

public class colormenu : MonoBehaviour {
	public GameObject colorpanel;
	public GameObject colorpanel2;
	public GameObject colorbutton2;
	public GameObject colorbutton;
	public GameObject spoilerpaneli;
	public GameObject spoilerbuton;
	public GameObject spoilerbuton2;
	public GameObject colorpaneli2;
	public GameObject colorpaneli3;
	public GameObject colorpaneli4;
	public GameObject cameras;
	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	/// <summary>
	/// Closing also hides colorpaneli2 to colorpaneli4, which opening does not touch.
	/// </summary>
	public void colormenukapa(){
		colorpanel.SetActive(false);
		colorpanel2.SetActive(false);
		colorbutton2.SetActive(false);
		colorbutton.SetActive(true);
		cameras.GetComponent<Animation>().Play("2");
		colorpaneli2.SetActive(false);
		colorpaneli3.SetActive(false);
		colorpaneli4.SetActive(false);
	}
	/// <summary>
	/// Opening also hides the spoiler panel and spoilerbuton and shows spoilerbuton2, so the
	/// spoiler menu closes when this one opens.
	/// </summary>
	public void colormenuac(){
		colorpanel.SetActive(true);
		colorpanel2.SetActive(true);
		colorbutton2.SetActive(true);
		colorbutton.SetActive(false);
		cameras.GetComponent<Animation>().Play("3");
		
		spoilerpaneli.SetActive(false);
		spoilerbuton.SetActive(false);
		spoilerbuton2.SetActive(true);
		
	}
}
