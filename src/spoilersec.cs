/*
 * Each of the nine public methods stores its own number, 1 to 9, under the PlayerPrefs key
 * "spoilersec", overwriting any earlier choice. A reader calling GetInt on an unwritten key gets
 * 0, which none of these methods stores.
 */
using UnityEngine;

public class spoilersec : MonoBehaviour
{

	void Start()
	{

	}

	//Update is called once per frame
	void Update()
	{
	}
	/// <summary>
	/// The value is only saved to PlayerPrefs. This class changes no visible object.
	/// </summary>
	public void spoilersec1()
	{
		PlayerPrefs.SetInt("spoilersec", 1);
	}
	public void spoilersec2()
	{
		PlayerPrefs.SetInt("spoilersec", 2);
	}
	public void spoilersec3()
	{
		PlayerPrefs.SetInt("spoilersec", 3);
	}
	public void spoilersec4()
	{
		PlayerPrefs.SetInt("spoilersec", 4);
	}
	public void spoilersec5()
	{
		PlayerPrefs.SetInt("spoilersec", 5);
	}
	public void spoilersec6()
	{
		PlayerPrefs.SetInt("spoilersec", 6);
	}
	public void spoilersec7()
	{
		PlayerPrefs.SetInt("spoilersec", 7);
	}
	public void spoilersec8()
	{
		PlayerPrefs.SetInt("spoilersec", 8);
	}
	public void spoilersec9()
	{
		PlayerPrefs.SetInt("spoilersec", 9);
	}
}
