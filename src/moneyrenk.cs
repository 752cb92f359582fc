/*
 * Mirrors four paid unlocks against a balance kept in PlayerPrefs under "paraciklar3". Update
 * reloads that balance into para every frame. For each unlock flag equal to 1, it shows three
 * objects and hides a fourth. Each purchase method charges 50 from the cached para, applies the
 * same visibility change at once and then writes the new balance and the flag. Because Update
 * reapplies the flags, an unlock bought earlier reappears on every load without any purchase call.
 */
using UnityEngine;

public class moneyrenk : MonoBehaviour
{

	/// <summary>
	/// Cached balance used by the purchase methods. It is only as fresh as the last Update, not a
	/// live read of PlayerPrefs.
	/// </summary>
	public int para;
	/// <summary>
	/// Scratch value for the balance after a purchase. It is overwritten on each successful buy.
	/// </summary>
	public int kalanpara;
	public GameObject renk9buttton;
	public GameObject renk10buttton;
	public GameObject renk11buttton;
	public GameObject renk12buttton;

	public GameObject renk91buttton;
	public GameObject renk101buttton;
	public GameObject renk111buttton;
	public GameObject renk121buttton;

	public GameObject renk92buttton;
	public GameObject renk102buttton;
	public GameObject renk112buttton;
	public GameObject renk122buttton;

	public GameObject asil1buttton;
	public GameObject asil2buttton;
	public GameObject asil3buttton;
	public GameObject asil4buttton;

	void Start()
	{

	}

	//Update is called once per frame
	void Update()
	{
		// GetInt returns 0 when the key has never been written, so a fresh install starts with a
		// balance of 0.
		para = PlayerPrefs.GetInt("paraciklar3");

		// The flags can only show objects here. A flag of 0 or a missing key changes nothing, so
		// the scene's own initial state stays in effect until a purchase.
		if (PlayerPrefs.GetInt("renkaaçık") == 1)
		{
			renk9buttton.SetActive(true);
			renk91buttton.SetActive(true);
			renk92buttton.SetActive(true);
			asil1buttton.SetActive(false);
		}

		if (PlayerPrefs.GetInt("renk10açık") == 1)
		{
			renk10buttton.SetActive(true);
			renk101buttton.SetActive(true);
			renk102buttton.SetActive(true);
			asil2buttton.SetActive(false);
		}

		if (PlayerPrefs.GetInt("renk11açık") == 1)
		{
			renk11buttton.SetActive(true);
			renk111buttton.SetActive(true);
			renk112buttton.SetActive(true);
			asil3buttton.SetActive(false);
		}

		if (PlayerPrefs.GetInt("renk12açık") == 1)
		{
			renk12buttton.SetActive(true);
			renk121buttton.SetActive(true);
			renk122buttton.SetActive(true);
			asil4buttton.SetActive(false);
		}
	}

	/// <summary>
	/// Example: para 120 passes the check and stores 70 as the new balance. Para 49 fails the
	/// check, and nothing is shown or saved.
	/// </summary>
	public void renk9satinal()
	{
		if (para >= 50)
		{
			kalanpara = para - 50;
			renk9buttton.SetActive(true);
			renk91buttton.SetActive(true);
			renk92buttton.SetActive(true);
			asil1buttton.SetActive(false);

			PlayerPrefs.SetInt("paraciklar3", kalanpara);
			// This flag key is spelled differently from the renk10/11/12 keys. Update reads the
			// same spelling, so both places must change together.
			PlayerPrefs.SetInt("renkaaçık", 1);
		}
	}
	public void renk10satinal()
	{
		if (para >= 50)
		{
			kalanpara = para - 50;
			renk10buttton.SetActive(true);
			renk101buttton.SetActive(true);
			renk102buttton.SetActive(true);
			asil2buttton.SetActive(false);

			PlayerPrefs.SetInt("paraciklar3", kalanpara);
			PlayerPrefs.SetInt("renk10açık", 1);

		}
	}
	public void renk11satinal()
	{
		if (para >= 50)
		{
			kalanpara = para - 50;
			renk11buttton.SetActive(true);
			renk111buttton.SetActive(true);
			renk112buttton.SetActive(true);
			asil3buttton.SetActive(false);

			PlayerPrefs.SetInt("paraciklar3", kalanpara);
			PlayerPrefs.SetInt("renk11açık", 1);
		}
	}
	public void renk12satinal()
	{
		if (para >= 50)
		{
			kalanpara = para - 50;
			renk12buttton.SetActive(true);
			renk121buttton.SetActive(true);
			renk122buttton.SetActive(true);
			asil4buttton.SetActive(false);

			PlayerPrefs.SetInt("paraciklar3", kalanpara);
			PlayerPrefs.SetInt("renk12açık", 1);
		}
	}
}
