/*
 * Controls a menu of nine items laid out as three pages of three thumbnails (spoiler1 to
 * spoiler9). It also controls nine in-scene objects, spoilergameobject1 to 9, of which each select
 * method leaves exactly one active. Opening the menu hides the four colour panels and plays camera
 * animation "1", and closing it plays "2". The four paging methods each set all thumbnail and
 * arrow objects, giving three page states. Nothing is written to PlayerPrefs here.
 */
using UnityEngine;

public class spoilermenu : MonoBehaviour
{

	/// <summary>
	/// Needs cameras to carry an Animation component with clips named "1" and "2". GetComponent
	/// returns null without one, and the Play call then throws.
	/// </summary>
	public GameObject spoilerpanel;
	public GameObject spoilerbuton;
	public GameObject spoilerbuton2;
	public GameObject colorpaneli;
	public GameObject colorpaneli2;
	public GameObject colorpaneli3;
	public GameObject colorpaneli4;
	public GameObject colorbutton;
	public GameObject colorbutton2;
	public GameObject spoilerbyukari;
	public GameObject spoilerbasagi;
	public GameObject spoilerbyukari2;
	public GameObject spoilerbasagi2;
	public GameObject spoiler1;
	public GameObject spoiler2;
	public GameObject spoiler3;
	public GameObject spoiler4;
	public GameObject spoiler5;
	public GameObject spoiler6;
	public GameObject spoiler7;
	public GameObject spoiler8;
	public GameObject spoiler9;
	public GameObject cameras;
	public GameObject spoilergameobject1;
	public GameObject spoilergameobject2;
	public GameObject spoilergameobject3;
	public GameObject spoilergameobject4;
	public GameObject spoilergameobject5;
	public GameObject spoilergameobject6;
	public GameObject spoilergameobject7;
	public GameObject spoilergameobject8;
	public GameObject spoilergameobject9;
	void Start()
	{
	}

	//Update is called once per frame
	void Update()
	{
	}
	/// <summary>
	/// Hides the panel but leaves the current thumbnail page as it was. Reopening the menu
	/// therefore shows the last page.
	/// </summary>
	public void spoilermenukapa()
	{
		spoilerpanel.SetActive(false);
		spoilerbuton.SetActive(false);
		spoilerbuton2.SetActive(true);
		cameras.GetComponent<Animation>().Play("2");
	}
	/// <summary>
	/// Forcing every colour panel off, and restoring colorbutton over colorbutton2, keeps the
	/// colour menu and this menu from being open together.
	/// </summary>
	public void spoilermenuac()
	{
		spoilerpanel.SetActive(true);
		spoilerbuton.SetActive(true);
		spoilerbuton2.SetActive(false);
		cameras.GetComponent<Animation>().Play("1");

		// These four panels belong to the colour menu. Hiding them here is the only link between
		// the two menus.
		colorpaneli.SetActive(false);
		colorpaneli2.SetActive(false);
		colorpaneli3.SetActive(false);
		colorpaneli4.SetActive(false);
		colorbutton.SetActive(true);
		colorbutton2.SetActive(false);
	}
	/// <summary>
	/// Page 2 state: thumbnails 4 to 6 are visible, and spoilerbyukari and spoilerbasagi2 are the
	/// only visible arrows. Spoileryukari2 sets exactly the same state.
	/// </summary>
	public void spoilerasgi()
	{
		spoilerbyukari.SetActive(true);
		spoilerbyukari2.SetActive(false);
		spoilerbasagi.SetActive(false);
		spoilerbasagi2.SetActive(true);

		// Every thumbnail is written explicitly. That way the result does not depend on which page
		// was showing before.
		spoiler1.SetActive(false);
		spoiler2.SetActive(false);
		spoiler3.SetActive(false);
		spoiler4.SetActive(true);
		spoiler5.SetActive(true);
		spoiler6.SetActive(true);
		spoiler7.SetActive(false);
		spoiler8.SetActive(false);
		spoiler9.SetActive(false);
	}

	/// <summary>
	/// Page 3 state: thumbnails 7 to 9 are visible, and spoilerbyukari2 is the only visible arrow,
	/// since there is no further page.
	/// </summary>
	public void spoilerasgi2()
	{
		spoilerbyukari.SetActive(false);
		spoilerbyukari2.SetActive(true);
		spoilerbasagi.SetActive(false);
		spoilerbasagi2.SetActive(false);

		spoiler1.SetActive(false);
		spoiler2.SetActive(false);
		spoiler3.SetActive(false);
		spoiler4.SetActive(false);
		spoiler5.SetActive(false);
		spoiler6.SetActive(false);
		spoiler7.SetActive(true);
		spoiler8.SetActive(true);
		spoiler9.SetActive(true);
	}

	/// <summary>
	/// Page 1 state: thumbnails 1 to 3 are visible, and spoilerbasagi is the only visible arrow,
	/// since there is no earlier page.
	/// </summary>
	public void spoileryukari()
	{
		spoilerbyukari.SetActive(false);
		spoilerbyukari2.SetActive(false);
		spoilerbasagi.SetActive(true);
		spoilerbasagi2.SetActive(false);

		spoiler1.SetActive(true);
		spoiler2.SetActive(true);
		spoiler3.SetActive(true);
		spoiler4.SetActive(false);
		spoiler5.SetActive(false);
		spoiler6.SetActive(false);
		spoiler7.SetActive(false);
		spoiler8.SetActive(false);
		spoiler9.SetActive(false);
	}

	/// <summary>
	/// Produces the same result as spoilerasgi, so both lead into page 2 whichever page they are
	/// called from.
	/// </summary>
	public void spoileryukari2()
	{
		spoilerbyukari.SetActive(true);
		spoilerbyukari2.SetActive(false);
		spoilerbasagi.SetActive(false);
		spoilerbasagi2.SetActive(true);
		spoiler1.SetActive(false);
		spoiler2.SetActive(false);
		spoiler3.SetActive(false);
		spoiler4.SetActive(true);
		spoiler5.SetActive(true);
		spoiler6.SetActive(true);
		spoiler7.SetActive(false);
		spoiler8.SetActive(false);
		spoiler9.SetActive(false);
	}

	/// <summary>
	/// Each spoilersN method activates spoilergameobjectN and deactivates the other eight. The last
	/// call wins, and nothing is saved.
	/// </summary>
	public void spoilers1()
	{
		spoilergameobject1.SetActive(true);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	/// <summary>
	/// All nine objects are set each time, so a missing reference in any of them makes every select
	/// method throw.
	/// </summary>
	public void spoilers2()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(true);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	public void spoilers3()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(true);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	public void spoilers4()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(true);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	public void spoilers5()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(true);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	/// <summary>
	/// Example: calling spoilers6 after spoilers2 turns 2 off and 6 on, leaving only
	/// spoilergameobject6 active.
	/// </summary>
	public void spoilers6()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(true);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	public void spoilers7()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(true);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(false);
	}
	public void spoilers8()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(true);
		spoilergameobject9.SetActive(false);
	}
	/// <summary>
	/// To add a tenth item, add a field and add a line to every method here, or the new object
	/// would stay visible alongside others.
	/// </summary>
	public void spoilers9()
	{
		spoilergameobject1.SetActive(false);
		spoilergameobject2.SetActive(false);
		spoilergameobject3.SetActive(false);
		spoilergameobject4.SetActive(false);
		spoilergameobject5.SetActive(false);
		spoilergameobject6.SetActive(false);
		spoilergameobject7.SetActive(false);
		spoilergameobject8.SetActive(false);
		spoilergameobject9.SetActive(true);
	}
}
