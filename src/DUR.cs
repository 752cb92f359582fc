/*
 * Draws a blank, skinned button just above the resume button that pauses the game by setting
 * Time.timeScale to 0.
 */
using UnityEngine;

public class DUR : MonoBehaviour {
	public Texture btnTexture;
	public GUISkin skiss;
	public AudioClip impact;
	void  OnGUI (){
		GUI.skin = skiss;
		if(GUI.Button(new Rect(Screen.width*0.9f, Screen.height *0.48f, Screen.width*0.07f,Screen.height*0.07f),string.Empty)){
			Time.timeScale = 0;
		}
	}
}
