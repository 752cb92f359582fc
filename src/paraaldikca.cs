/*
 * On entering a trigger tagged "coin", plays clip, adds one to para, saves para under "para" and
 * destroys the coin.
 */
using UnityEngine;

public class paraaldikca : MonoBehaviour
{

	public AudioClip clip;
	public int paracik;
	public int para;






	void Start()
	{

	}

	//Update is called once per frame
	void Update()
	{

	}
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "coin")
		{
			GetComponent<AudioSource>().PlayOneShot(clip, 1.0f);
			// Counting starts from the Inspector value of para, not from the saved key.
			para++;
			PlayerPrefs.SetInt("para", para);
			Destroy(other.gameObject);
		}
	}
}
