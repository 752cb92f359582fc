/*
 * Every frame reads the money and drift values from PlayerPrefs and writes them into four Text
 * labels. It also saves driftpuantopla divided by 10 under "driftson".
 */
using UnityEngine;
using UnityEngine.UI;

public class parayigoster : MonoBehaviour
{

	public int para;
	public int driftpuan;
	public int driftpuantopla;
	public int drift;
	public int drift2;
	public int driftparasi;
	public Text Text;
	public Text Text2;
	public Text Text3;
	public Text Text4;


	void Start()
	{

	}

	//Update is called once per frame
	void Update()
	{
		para = PlayerPrefs.GetInt("paraciklar3");
		driftpuan = PlayerPrefs.GetInt("driftpuan");
		driftpuantopla = PlayerPrefs.GetInt("driftpuantopla");
		driftparasi = PlayerPrefs.GetInt("driftson8");

		Text.text = "Money : " + para;
		Text2.text = "Drift Score : " + driftparasi;
		Text3.text = "Drift + " + driftpuan;
		// This is integer division, which truncates toward zero. For example, 57 gives 5, 9 gives
		// 0 and -15 gives -1.
		Text4.text = (driftpuantopla / 10).ToString();
		drift = (driftpuantopla / 10);
		PlayerPrefs.SetInt("driftson", drift);
		drift2 = PlayerPrefs.GetInt("driftson1");
	}
}
