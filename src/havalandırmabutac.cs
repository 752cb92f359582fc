/*
 * Switches the customisation screen into and out of the havalandirma and etiket modes by toggling
 * buttons and panels, and moves the camera with named clips on its Animation. havaac enters the
 * mode and havakapa leaves it, restoring the colour and spoiler buttons. havapanelac and
 * havapanelkapa open and close the havalandirma panel, and etiketpanelac and etiketpanelkapa do
 * the same for the etiket panel.
 */
using UnityEngine;

public class havalandırmabutac : MonoBehaviour {
	public GameObject spoilerbutton;
	public GameObject spoilerbutton2;
	public GameObject colorbutton;
	public GameObject colorbutton2;
	public GameObject sagyanbutton;
	public GameObject solyanbutton;
	public GameObject havabutton;
	public GameObject havabutton2;
	public GameObject ekstracolor;
	public GameObject etiketsec;
	public GameObject etiketsec2;
	public GameObject spoilerpanel;
	public GameObject colorpanel;
	public GameObject havalandirmapanel;
	public GameObject camrenkpaneli;
	public GameObject cantrenkpaneli;
	public GameObject bodyrenkpaneli;
	public GameObject etiketsecpanel;
	public GameObject cameras;
	// Use this for initialization
	void  Start (){
		
	}
	
	// Update is called once per frame
	void  Update (){
		
	}
	/// <summary>
	/// Does not show havalandirmapanel or play a camera clip; it only shows havabutton, so the
	/// panel itself opens through havapanelac.
	/// </summary>
	public void havaac(){
		spoilerbutton.SetActive(false);
		spoilerbutton2.SetActive(false);
		colorbutton.SetActive(false);
		colorbutton2.SetActive(false);
		sagyanbutton.SetActive(false);
		
		spoilerpanel.SetActive(false);
		camrenkpaneli.SetActive(false);
		cantrenkpaneli.SetActive(false); 
		bodyrenkpaneli.SetActive(false);
		colorpanel.SetActive(false);
		solyanbutton.SetActive(true);
		
		havabutton.SetActive(true);
		
		ekstracolor.SetActive(false);
		etiketsec.SetActive(true);
		etiketsecpanel.SetActive(false);
	}
	/// <summary>
	/// Shows spoilerbutton2 rather than spoilerbutton and plays clip 2, the same clip colormenukapa
	/// uses to return the camera.
	/// </summary>
	public void havakapa(){
		spoilerbutton.SetActive(false);
		spoilerbutton2.SetActive(true);
		havalandirmapanel.SetActive(false);
		colorbutton.SetActive(true);
		colorbutton2.SetActive(false);
		sagyanbutton.SetActive(true);
		solyanbutton.SetActive(false);
		
		havabutton.SetActive(false);
		havabutton2.SetActive(false);
		havalandirmapanel.SetActive(false);
		
		cameras.GetComponent<Animation>().Play("2");
		etiketsec.SetActive(false);
		etiketsecpanel.SetActive(false);
	}
	/// <summary>
	/// Opening one panel closes the other: this hides etiketsecpanel, and etiketpanelac hides
	/// havalandirmapanel, so after either call at most one of them is shown.
	/// </summary>
	public void havapanelac(){
		havalandirmapanel.SetActive(true);
		havabutton.SetActive(false);
		havabutton2.SetActive(true);
		cameras.GetComponent<Animation>().Play("4");
		etiketsec2.SetActive(false);
		etiketsec.SetActive(true);
		etiketsecpanel.SetActive(false);
	}
	public void havapanelkapa(){
		havalandirmapanel.SetActive(false);
		havabutton.SetActive(true);
		havabutton2.SetActive(false);
		cameras.GetComponent<Animation>().Play("2");
		etiketsecpanel.SetActive(false);
	}

	/// <summary>
	/// Shows etiketsec2 in place of etiketsec while the panel is open; etiketpanelkapa swaps them
	/// back.
	/// </summary>
	public void etiketpanelac(){
		havalandirmapanel.SetActive(false);
		etiketsec2.SetActive(true);
		etiketsec.SetActive(false);
		havabutton.SetActive(true);
		havabutton2.SetActive(false);
		etiketsecpanel.SetActive(true);
		cameras.GetComponent<Animation>().Play("6kamera");
	}
	public void etiketpanelkapa(){
		havalandirmapanel.SetActive(false);
		etiketsec2.SetActive(false);
		etiketsec.SetActive(true);
		etiketsecpanel.SetActive(false);
		cameras.GetComponent<Animation>().Play("2");
	}
}
