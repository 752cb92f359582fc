/*
 * Drives a three-section colour menu for the arabarengi, cantrengi and camrengi materials. Each
 * ...butac method opens its own panel, swaps its button pair and closes the other two sections.
 * Each ...butkapa method resets only its own section. The colour methods assign a fixed opaque
 * colour to one material and store the method's number, 1 to 12, under that section's PlayerPrefs
 * key. Nothing here reads those keys back, so any loader must map each stored number back to the
 * same colour.
 */
using UnityEngine;

public class renks : MonoBehaviour
{

	/// <summary>
	/// Each ...buton / ...buton2 pair is always set to opposite states by every method that touches
	/// it, so only one button of a pair is active afterwards.
	/// </summary>
	public GameObject bodycolorbuton;
	public GameObject bodycolorbuton2;
	public GameObject bodycolorpanel;
	public GameObject cantcolorbuton;
	public GameObject cantcolorbuton2;
	public GameObject cantcolorpanel;
	public GameObject camcolorbuton;
	public GameObject camcolorbuton2;
	public GameObject camcolorpanel;
	/// <summary>
	/// These are shared Material assets. Setting color changes every renderer using the material,
	/// and in the editor the change stays in the asset after play mode ends.
	/// </summary>
	public Material arabarengi;
	public Material cantrengi;
	public Material camrengi;
	void Start()
	{
	}

	//Update is called once per frame
	void Update()
	{
	}
	/// <summary>
	/// Closing the other two sections here keeps at most one panel open. Without these lines,
	/// opening a second section would stack panels.
	/// </summary>
	public void bodycolorbutac()
	{
		bodycolorpanel.SetActive(true);
		bodycolorbuton.SetActive(false);
		bodycolorbuton2.SetActive(true);
		camcolorpanel.SetActive(false);
		camcolorbuton.SetActive(true);
		camcolorbuton2.SetActive(false);
		cantcolorpanel.SetActive(false);
		cantcolorbuton.SetActive(true);
		cantcolorbuton2.SetActive(false);
	}

	/// <summary>
	/// Only its own section is touched, which is enough because opening already closed the other
	/// two.
	/// </summary>
	public void bodycolorbutkapa()
	{
		bodycolorpanel.SetActive(false);
		bodycolorbuton.SetActive(true);
		bodycolorbuton2.SetActive(false);
	}

	public void camcolorbutac()
	{
		camcolorpanel.SetActive(true);
		camcolorbuton.SetActive(false);
		camcolorbuton2.SetActive(true);
		bodycolorpanel.SetActive(false);
		bodycolorbuton.SetActive(true);
		bodycolorbuton2.SetActive(false);
		cantcolorpanel.SetActive(false);
		cantcolorbuton.SetActive(true);
		cantcolorbuton2.SetActive(false);
	}
	public void camcolorbutkapa()
	{
		camcolorpanel.SetActive(false);
		camcolorbuton.SetActive(true);
		camcolorbuton2.SetActive(false);
	}

	public void cantcolorbutac()
	{
		cantcolorpanel.SetActive(true);
		cantcolorbuton.SetActive(false);
		cantcolorbuton2.SetActive(true);
		camcolorpanel.SetActive(false);
		camcolorbuton.SetActive(true);
		camcolorbuton2.SetActive(false);
		bodycolorpanel.SetActive(false);
		bodycolorbuton.SetActive(true);
		bodycolorbuton2.SetActive(false);
	}
	public void cantcolorbutkapa()
	{
		cantcolorpanel.SetActive(false);
		cantcolorbuton.SetActive(true);
		cantcolorbuton2.SetActive(false);
	}

	/// <summary>
	/// The stored number equals the method's suffix. For example, renk4 stores 4 under
	/// "bodycolorsec" and sets the purple-ish colour defined on the next line.
	/// </summary>
	public void renk1()
	{
		// Components are in Unity's 0 to 1 range. Alpha 1 makes the colour fully opaque.
		arabarengi.color = new Color(0.32941177f, 0.003921569f, 0.003921569f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 1);
	}
	public void renk2()
	{
		arabarengi.color = new Color(0.03529412f, 0.003921569f, 0.2f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 2);
	}
	public void renk3()
	{
		arabarengi.color = new Color(0f, 0.3372549f, 0.05882353f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 3);
	}
	public void renk4()
	{
		arabarengi.color = new Color(0.654902f, 0.25882354f, 0.6117647f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 4);
	}
	public void renk5()
	{
		arabarengi.color = new Color(0.6039216f, 0.39607844f, 0.023529412f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 5);
	}
	public void renk6()
	{
		arabarengi.color = new Color(0.3254902f, 0.5058824f, 0.31764707f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 6);
	}
	public void renk7()
	{
		// Uses the same grey as cantrenk7 and camrenk7, so index 7 looks the same on all three
		// materials.
		arabarengi.color = new Color(0.6627451f, 0.6627451f, 0.6627451f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 7);
	}
	public void renk8()
	{
		arabarengi.color = new Color(0.07450981f, 0.07450981f, 0.07450981f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 8);
	}
	public void renk9()
	{
		// Indexes 9 to 12 use identical colours in all three sections. Indexes 1 to 8 differ only
		// between the arabarengi set and the other two.
		arabarengi.color = new Color(0.99607843f, 0.2784314f, 0.043137256f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 9);
	}
	public void renk10()
	{
		arabarengi.color = new Color(0.043137256f, 0.99607843f, 0.8509804f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 10);
	}
	public void renk11()
	{
		arabarengi.color = new Color(0.27450982f, 0.28627452f, 0.3764706f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 11);
	}
	public void renk12()
	{
		arabarengi.color = new Color(0.972549f, 0.91764706f, 0.32156864f, 1);
		PlayerPrefs.SetInt("bodycolorsec", 12);
	}



	/// <summary>
	/// Rim colours stored under "rimscolorsec". This list of twelve values is identical to the
	/// camrenk list below.
	/// </summary>
	public void cantrenk1()
	{
		// The integer arguments convert implicitly to float, so this is pure red at full alpha.
		cantrengi.color = new Color(1, 0, 0, 1);
		PlayerPrefs.SetInt("rimscolorsec", 1);
	}
	public void cantrenk2()
	{
		cantrengi.color = new Color(0.11764706f, 0f, 1f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 2);
	}
	public void cantrenk3()
	{
		cantrengi.color = new Color(0.2f, 1f, 0f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 3);
	}
	public void cantrenk4()
	{
		cantrengi.color = new Color(0.9607843f, 0.36078432f, 1f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 4);
	}
	public void cantrenk5()
	{
		cantrengi.color = new Color(1f, 0.7647059f, 0f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 5);
	}
	public void cantrenk6()
	{
		cantrengi.color = new Color(0.6156863f, 0.9843137f, 0f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 6);
	}
	public void cantrenk7()
	{
		cantrengi.color = new Color(0.6627451f, 0.6627451f, 0.6627451f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 7);
	}
	public void cantrenk8()
	{
		// Index 8 here is a lighter grey than renk8's near-black.
		cantrengi.color = new Color(0.23529412f, 0.23529412f, 0.23529412f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 8);
	}
	public void cantrenk9()
	{
		cantrengi.color = new Color(0.99607843f, 0.2784314f, 0.043137256f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 9);
	}
	public void cantrenk10()
	{
		cantrengi.color = new Color(0.043137256f, 0.99607843f, 0.8509804f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 10);
	}
	public void cantrenk11()
	{
		cantrengi.color = new Color(0.27450982f, 0.28627452f, 0.3764706f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 11);
	}
	public void cantrenk12()
	{
		cantrengi.color = new Color(0.972549f, 0.91764706f, 0.32156864f, 1f);
		PlayerPrefs.SetInt("rimscolorsec", 12);
	}



	/// <summary>
	/// Colours for camrengi, stored under "camcolorsec". They match cantrenk1 to cantrenk12 value
	/// for value.
	/// </summary>
	public void camrenk1()
	{
		// Identical to cantrenk1, so a reader of either key can share one colour table.
		camrengi.color = new Color(1, 0, 0, 1);
		PlayerPrefs.SetInt("camcolorsec", 1);
	}
	public void camrenk2()
	{
		camrengi.color = new Color(0.11764706f, 0f, 1f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 2);
	}
	public void camrenk3()
	{
		camrengi.color = new Color(0.2f, 1f, 0f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 3);
	}
	public void camrenk4()
	{
		camrengi.color = new Color(0.9607843f, 0.36078432f, 1f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 4);
	}
	public void camrenk5()
	{
		camrengi.color = new Color(1f, 0.7647059f, 0f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 5);
	}
	public void camrenk6()
	{
		camrengi.color = new Color(0.6156863f, 0.9843137f, 0f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 6);
	}
	public void camrenk7()
	{
		camrengi.color = new Color(0.6627451f, 0.6627451f, 0.6627451f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 7);
	}
	public void camrenk8()
	{
		camrengi.color = new Color(0.23529412f, 0.23529412f, 0.23529412f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 8);
	}
	public void camrenk9()
	{
		camrengi.color = new Color(0.99607843f, 0.2784314f, 0.043137256f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 9);
	}
	public void camrenk10()
	{
		camrengi.color = new Color(0.043137256f, 0.99607843f, 0.8509804f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 10);
	}
	public void camrenk11()
	{
		camrengi.color = new Color(0.27450982f, 0.28627452f, 0.3764706f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 11);
	}
	public void camrenk12()
	{
		camrengi.color = new Color(0.972549f, 0.91764706f, 0.32156864f, 1f);
		PlayerPrefs.SetInt("camcolorsec", 12);
	}
}
