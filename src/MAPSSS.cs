/*
 * Draws the top button of the stack, which restores normal time and then loads the menssd scene,
 * so the next scene does not start frozen.
 */
using UnityEngine;

public class MAPSSS : MonoBehaviour {
	public Texture btnTexture;
	public GUISkin skiss;
	public AudioClip impact;
	void  OnGUI (){
		GUI.skin = skiss;
		if(GUI.Button(new Rect(Screen.width*0.9f, Screen.height *0.4f, Screen.width*0.07f,Screen.height*0.07f),string.Empty)){
			Time.timeScale = 1;
			Application.LoadLevel("menssd");
		
		}
	}

}
