/*
 * Each of the four methods loads one scene by name through Application.LoadLevel. Those scenes
 * must be included in the build settings.
 */
using UnityEngine;

public class startbutton : MonoBehaviour
{





	void Start()
	{

	}

	//Update is called once per frame
	void Update()
	{

	}
	public void startsahin()
	{
		Application.LoadLevel("sahincontrolsecim");
	}
	public void startserce()
	{
		Application.LoadLevel("sercecontrolsecim");
	}
	public void startbmw()
	{
		Application.LoadLevel("bmwcontrolsecim");
	}
	public void start106()
	{
		Application.LoadLevel("pegu106control");
	}

}
