using UnityEngine;
using System.Collections;

public class loadi1 : MonoBehaviour {
	public bool secd1;



	public IEnumerator Start (){
		yield return new WaitForSeconds(10);
		secd1=true;
	}

	void  Update (){
		bool x = true;
		if(secd1==x)
			Application.LoadLevel("newcar2");
	}

}
