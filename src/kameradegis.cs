/*
 * Draws one GUI button that swaps which of two cameras is enabled. sayi records the current state,
 * with 0 meaning kamera1, and both branches use the same rect so the button stays in place.
 */
using UnityEngine;

public class kameradegis : MonoBehaviour {
	public Texture btnTexture;
	public GUISkin skiss;
	public AudioClip impact;
	public Camera kamera1;
	public Camera kamera2;
	public int sayi;
	void  OnGUI (){
		GUI.skin = skiss;
		// A sayi other than 0 or 1 matches neither branch, so no button is drawn.
		if(sayi==0){
			if(GUI.Button(new Rect(Screen.width*0.9f, Screen.height *0.3f, Screen.width*0.08f,Screen.height*0.08f),string.Empty)){
				kamera1.enabled = false;
				kamera2.enabled = true;
				sayi=1;
			}
		}
		
		if(sayi == 1){
			if(GUI.Button(new Rect(Screen.width*0.9f, Screen.height *0.3f, Screen.width*0.08f,Screen.height*0.08f),string.Empty)){
				kamera1.enabled = true;
				kamera2.enabled = false;
				sayi = 0;
			}
		}
	}
}
