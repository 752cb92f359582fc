/*
 * Waits five seconds after the scene starts, then loads the modifi106 scene from Update.
 */
using UnityEngine;
using System.Collections;

public class loadi3 : MonoBehaviour {
	public bool secd1;



	public IEnumerator Start (){
		yield return new WaitForSeconds(5);
		secd1=true;
	}

	void  Update (){
		if(secd1)
			Application.LoadLevel("modifi106");
	}

}
