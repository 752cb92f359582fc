/*
 * Each public method loads one fixed scene by name, and no method keeps any state. Adding a map
 * only needs another method that calls LoadLevel with the new scene's name.
 */
using UnityEngine;
public class gogocontrol : MonoBehaviour {
	void  Start (){
	}

	void  Update (){

	}

	public void sahin1(){
		Application.LoadLevel("haritas");
	}
	public void sahin2(){
		Application.LoadLevel("haritassahin");
	}
	public void serce1(){
		Application.LoadLevel("haritas2");
	}
	public void serce2(){
		Application.LoadLevel("haritas2serce");
	}
	public void bmw1(){
		Application.LoadLevel("haritas3");
	}
	public void bmw2(){
		Application.LoadLevel("haritas3bmw");
	}
	public void pegu(){
		Application.LoadLevel("harita106");
	}
	public void pegu2(){
		Application.LoadLevel("harita2106");
	}
}
