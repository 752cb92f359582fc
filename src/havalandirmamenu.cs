/*
 * Shows exactly one of five assigned objects and saves its position, 1 to 5, under the PlayerPrefs
 * key "tavanhav". Every public method sets all five objects, so the last one called decides both
 * what is visible and what is stored, whatever came before. Nothing in this class reads the key
 * back.
 */
using UnityEngine;

public class havalandirmamenu : MonoBehaviour
{

	public GameObject havalandirma1;
	public GameObject havalandirma2;
	public GameObject havalandirma3;
	public GameObject havalandirma4;
	public GameObject havalandirma5;

	void Start()
	{
	}

	//Update is called once per frame
	void Update()
	{
	}
	/// <summary>
	/// Throws if any of the five fields is unassigned, because each method touches all of them
	/// before saving. For example, calling this and then havalandirma4ac leaves only havalandirma4
	/// active and stores 4.
	/// </summary>
	public void havalandirma1ac()
	{
		havalandirma1.SetActive(true);
		havalandirma2.SetActive(false);
		havalandirma3.SetActive(false);
		havalandirma4.SetActive(false);
		havalandirma5.SetActive(false);
		PlayerPrefs.SetInt("tavanhav", 1);
	}
	public void havalandirma2ac()
	{
		havalandirma1.SetActive(false);
		havalandirma2.SetActive(true);
		havalandirma3.SetActive(false);
		havalandirma4.SetActive(false);
		havalandirma5.SetActive(false);
		PlayerPrefs.SetInt("tavanhav", 2);
	}
	public void havalandirma3ac()
	{
		havalandirma1.SetActive(false);
		havalandirma2.SetActive(false);
		havalandirma3.SetActive(true);
		havalandirma4.SetActive(false);
		havalandirma5.SetActive(false);
		PlayerPrefs.SetInt("tavanhav", 3);
	}
	public void havalandirma4ac()
	{
		havalandirma1.SetActive(false);
		havalandirma2.SetActive(false);
		havalandirma3.SetActive(false);
		havalandirma4.SetActive(true);
		havalandirma5.SetActive(false);
		PlayerPrefs.SetInt("tavanhav", 4);

	}
	public void havalandirma5ac()
	{
		havalandirma1.SetActive(false);
		havalandirma2.SetActive(false);
		havalandirma3.SetActive(false);
		havalandirma4.SetActive(false);
		havalandirma5.SetActive(true);
		PlayerPrefs.SetInt("tavanhav", 5);
	}
}
