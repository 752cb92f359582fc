/*
 * Waits ten seconds after the scene starts, then loads the newcar1 scene from Update.
 */
using UnityEngine;
using System.Collections;

public class loadi : MonoBehaviour {
	public bool secd1;

	public IEnumerator Start (){
		yield return new WaitForSeconds(10);
		secd1=true;
	}

	void  Update (){
		if(secd1)
			Application.LoadLevel("newcar1");
	}

}
