/*
 * Scores drift frames: above enazhiz speed and more than enazaci degrees off forward, both
 * counters rise, else the current one resets; both are saved each frame.
 */
using UnityEngine;

public class driftsay : MonoBehaviour {
	public float enazhiz = 5;
	public float enazaci = 15;
	public int driftpuan;
	public int driftpuantopla;
	void  Update (){
		Vector3 hiz = GetComponent<Rigidbody>().velocity;
		if(hiz.magnitude > enazhiz && Vector3.Angle(transform.forward, hiz) > enazaci){
			driftpuan++;
			driftpuantopla++;
		}
		else driftpuan = 0;
		PlayerPrefs.SetInt("driftpuan", driftpuan);
		PlayerPrefs.SetInt("driftpuantopla", driftpuantopla);
	}
}
