/*
 * Sets say to 1 when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class labutsay : MonoBehaviour {
	public GUIText restartText;
	public int say;
	void  OnTriggerEnter ( Collider other  ){
		if ( other.gameObject.tag == "Player")
		{
			say = 1;
		}
	}
}
