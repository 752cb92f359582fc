/*
 * Checks the garage scripts through their public button methods and fields: each menu or panel
 * method must leave given GameObjects made by Make active or inactive and play a named clip on the
 * cameras rig. Each choice saved to PlayerPrefs must then show up when a fresh race script runs
 * Start or Update. Scene's constructor clears PlayerPrefs before every test, so a choice can pass
 * from garage to race only within one test. Call and On reach members by name, so a method or
 * field renamed in a script fails here at run time, not at compile time.
 */
using UnityEngine;
using Xunit;

public class GarageTests : Scene
{
	[Fact]
	public void ColourMenusOpenOnePanelAtATime()
	{
		colormenu menu = Make<colormenu>();
		menu.colormenuac();
		Active(menu, true, "colorpanel", "colorpanel2", "colorbutton2", "spoilerbuton2");
		Active(menu, false, "colorbutton", "spoilerpaneli", "spoilerbuton");
		// Make gives the cameras field an Animation, so Playing reads which clip the menu last
		// asked it to play.
		Assert.True(Playing(menu, "cameras", "3"));
		menu.colormenukapa();
		Active(menu, false, "colorpanel", "colorpanel2", "colorbutton2", "colorpaneli2", "colorpaneli3", "colorpaneli4");
		Active(menu, true, "colorbutton");
		Assert.True(Playing(menu, "cameras", "2"));

		renks panels = Make<renks>();
		panels.bodycolorbutac();
		// Opening the cant panel after the body panel must close the body one and swap both button
		// pairs, so only the panel opened last stays open.
		panels.cantcolorbutac();
		Active(panels, true, "cantcolorpanel", "cantcolorbuton2", "bodycolorbuton", "camcolorbuton");
		Active(panels, false, "bodycolorpanel", "bodycolorbuton2", "camcolorpanel", "cantcolorbuton");
		panels.camcolorbutac();
		Active(panels, true, "camcolorpanel", "cantcolorbuton");
		Active(panels, false, "cantcolorpanel", "bodycolorpanel");
		panels.bodycolorbutac();
		// Closing from the body panel must leave all three panels shut.
		panels.bodycolorbutkapa();
		Active(panels, false, "bodycolorpanel", "camcolorpanel", "cantcolorpanel");
	}

	[Fact]
	public void PickedColoursPaintTheCarInTheRace()
	{
		hangicolor unset = Make<hangicolor>();
		unset.gameObject.SendMessage("Start");
		// With nothing saved, Start must leave the material at the stub's default white.
		Assert.Equal(new Material().color, unset.arabarengi.color);

		renks garage = Make<renks>();
		// Each tuple gives a button prefix, the PlayerPrefs key it saves to and the Material field
		// that both renks and hangicolor hold, so 36 buttons are checked; for example, cantrenk5
		// must save 5 under rimscolorsec.
		foreach ((string pick, string key, string material) in new[] { ("renk", "bodycolorsec", "arabarengi"), ("cantrenk", "rimscolorsec", "cantrengi"), ("camrenk", "camcolorsec", "camrengi") })
			for (int n = 1; n <= 12; n++)
			{
				Call(garage, pick + n);
				Assert.Equal(n, PlayerPrefs.GetInt(key));
				// A fresh hangicolor each time, so its Start can only see what the garage saved.
				hangicolor race = Make<hangicolor>();
				race.gameObject.SendMessage("Start");
				Color painted = Colour(garage, material), raced = Colour(race, material);
				// No colour may be the default white, or a race material left unpainted would pass
				// the comparison below.
				Assert.NotEqual(new Material().color, raced);
				// The channels are compared within 1e-5, so colours built by different float
				// arithmetic still match.
				Assert.Equal(new[] { painted.r, painted.g, painted.b, painted.a }, new[] { raced.r, raced.g, raced.b, raced.a }, (x, y) => System.Math.Abs(x - y) < 1e-5f);
			}
	}

	static Color Colour(object script, string field)
	{
		return ((Material)script.GetType().GetField(field).GetValue(script)).color;
	}

	[Fact]
	public void ColoursNineToTwelveCost50Coins()
	{
		// 249 coins pay for four colours at 50 each: 249 - 200 = 49, checked after the loop.
		PlayerPrefs.SetInt("paraciklar3", 249);
		moneyrenk shop = Make<moneyrenk>();
		string[] asil = { "asil1buttton", "asil2buttton", "asil3buttton", "asil4buttton" };
		for (int n = 9; n <= 12; n++)
		{
			shop.gameObject.SendMessage("Update");
			// The button is hidden before the buy, so the assertion after it shows that the
			// purchase itself turned it on.
			On(shop, "renk" + n + "buttton").SetActive(false);
			Call(shop, "renk" + n + "satinal");
			Active(shop, true, "renk" + n + "buttton", "renk" + n + "1buttton", "renk" + n + "2buttton");
			// asil[n - 9] maps colour 9 to asil1buttton, up to colour 12 to asil4buttton.
			Active(shop, false, asil[n - 9]);
		}
		Assert.Equal(49, PlayerPrefs.GetInt("paraciklar3"));

		moneyrenk later = Make<moneyrenk>();
		later.renk9buttton.SetActive(false);
		later.renk122buttton.SetActive(false);
		// A new shop's Update must rebuild from the saved purchases, showing the hidden buttons
		// again and hiding every asil button.
		later.gameObject.SendMessage("Update");
		Active(later, true, "renk9buttton", "renk122buttton");
		Active(later, false, asil);

		PlayerPrefs.DeleteAll();
		// With purchases wiped and 49 coins, one short of 50, buying colour 10 must change
		// nothing: the button stays hidden, asil2buttton stays shown, the coins stay, and
		// renk10açık stays 0.
		PlayerPrefs.SetInt("paraciklar3", 49);
		moneyrenk poor = Make<moneyrenk>();
		poor.gameObject.SendMessage("Update");
		poor.renk10buttton.SetActive(false);
		poor.renk10satinal();
		Assert.False(poor.renk10buttton.active);
		Assert.True(poor.asil2buttton.active);
		Assert.Equal(49, PlayerPrefs.GetInt("paraciklar3"));
		Assert.Equal(0, PlayerPrefs.GetInt("renk10açık"));
	}

	[Fact]
	public void SpoilerMenuOpensClosesAndPages()
	{
		spoilermenu menu = Make<spoilermenu>();
		menu.spoilermenuac();
		Active(menu, true, "spoilerpanel", "spoilerbuton", "colorbutton");
		Active(menu, false, "spoilerbuton2", "colorpaneli", "colorpaneli2", "colorpaneli3", "colorpaneli4", "colorbutton2");
		Assert.True(Playing(menu, "cameras", "1"));
		menu.spoilermenukapa();
		Active(menu, false, "spoilerpanel", "spoilerbuton");
		Active(menu, true, "spoilerbuton2");
		Assert.True(Playing(menu, "cameras", "2"));

		// Paging shows three spoilers at a time: from spoiler1 with only the down arrow, then from
		// 4 with both arrows, then from 7 with only the up arrow, and back to 4.
		menu.spoileryukari();
		Page(menu, 1, "spoilerbasagi");
		menu.spoilerasgi();
		Page(menu, 4, "spoilerbyukari", "spoilerbasagi2");
		menu.spoilerasgi2();
		Page(menu, 7, "spoilerbyukari2");
		menu.spoileryukari2();
		Page(menu, 4, "spoilerbyukari", "spoilerbasagi2");
	}

	// The page from button first on, and only the arrows named shown.
	static void Page(spoilermenu menu, int first, params string[] arrows)
	{
		for (int i = 1; i <= 9; i++)
			Assert.True(On(menu, "spoiler" + i).active == (i >= first && i < first + 3), "spoiler" + i);
		foreach (string arrow in new[] { "spoilerbyukari", "spoilerbasagi", "spoilerbyukari2", "spoilerbasagi2" })
			Assert.True(On(menu, arrow).active == System.Array.IndexOf(arrows, arrow) >= 0, arrow);
	}

	[Fact]
	public void FittedSpoilerIsTheOneRacedWith()
	{
		// Start with nothing saved; it must only not throw, since SendMessage passes an exception
		// on and fails the test.
		Make<hangispoiler>().gameObject.SendMessage("Start");
		spoilermenu menu = Make<spoilermenu>();
		// Made without Make, so none of its fields are wired, and the choice must reach the fresh
		// hangispoiler through what spoilersecN saves.
		spoilersec sec = new GameObject("spoilersec").AddComponent<spoilersec>();
		for (int n = 1; n <= 9; n++)
		{
			Call(menu, "spoilers" + n);
			OnlyActive(menu, "spoilergameobject", 9, n);
			Call(sec, "spoilersec" + n);
			hangispoiler race = Make<hangispoiler>();
			race.gameObject.SendMessage("Start");
			OnlyActive(race, "hangispoiler", 9, n);
		}
	}

	[Fact]
	public void VentAndStickerMenuButtons()
	{
		havalandırmabutac menu = Make<havalandırmabutac>();
		menu.havaac();
		Active(menu, false, "spoilerbutton", "spoilerbutton2", "colorbutton", "colorbutton2", "sagyanbutton", "spoilerpanel", "camrenkpaneli", "cantrenkpaneli", "bodyrenkpaneli", "colorpanel", "ekstracolor", "etiketsecpanel");
		Active(menu, true, "solyanbutton", "havabutton", "etiketsec");
		menu.havapanelac();
		Active(menu, true, "havalandirmapanel", "havabutton2", "etiketsec");
		Active(menu, false, "havabutton", "etiketsec2", "etiketsecpanel");
		Assert.True(Playing(menu, "cameras", "4"));
		menu.etiketpanelac();
		Active(menu, true, "etiketsec2", "havabutton", "etiketsecpanel");
		Active(menu, false, "havalandirmapanel", "etiketsec", "havabutton2");
		Assert.True(Playing(menu, "cameras", "6kamera"));
		menu.etiketpanelkapa();
		Active(menu, true, "etiketsec");
		Active(menu, false, "etiketsec2", "etiketsecpanel");
		Assert.True(Playing(menu, "cameras", "2"));
		menu.havapanelac();
		menu.havapanelkapa();
		Active(menu, true, "havabutton");
		Active(menu, false, "havalandirmapanel", "havabutton2");
		// Clip 4 is played by hand, so the check below shows that havakapa itself switches the
		// camera back to 2.
		menu.cameras.GetComponent<Animation>().Play("4");
		menu.havakapa();
		Active(menu, true, "spoilerbutton2", "colorbutton", "sagyanbutton");
		Active(menu, false, "spoilerbutton", "colorbutton2", "solyanbutton", "havabutton", "havabutton2", "havalandirmapanel", "etiketsec", "etiketsecpanel");
		Assert.True(Playing(menu, "cameras", "2"));
	}

	[Fact]
	public void FittedVentIsTheOneRacedWith()
	{
		hangihavalandirma unset = Make<hangihavalandirma>();
		unset.gameObject.SendMessage("Start");
		// With no tavanhav saved, Start must leave havalandirma1 and havalandirma5 both active.
		Active(unset, true, "havalandirma1", "havalandirma5");
		havalandirmamenu menu = Make<havalandirmamenu>();
		for (int n = 1; n <= 5; n++)
		{
			Call(menu, "havalandirma" + n + "ac");
			OnlyActive(menu, "havalandirma", 5, n);
			Assert.Equal(n, PlayerPrefs.GetInt("tavanhav"));
			hangihavalandirma race = Make<hangihavalandirma>();
			race.gameObject.SendMessage("Start");
			OnlyActive(race, "havalandirma", 5, n);
		}
	}

	[Fact]
	public void ChosenStickerIsTheOneRacedWith()
	{
		etiketsec menu = Make<etiketsec>();
		// Round 0 chooses nothing, so the saved etiketsec must be 0 and the race must show no
		// sticker at all.
		for (int n = 0; n <= 10; n++)
		{
			hangietiket race = Make<hangietiket>();
			// All ten stickers are hidden first, so the race's Update alone must show the chosen
			// one.
			for (int i = 1; i <= 10; i++) On(race, "etiket" + i).SetActive(false);
			if (n > 0) Call(menu, "etiket" + n + "sec");
			if (n > 0) OnlyActive(menu, "etiket", 10, n);
			Assert.Equal(n, PlayerPrefs.GetInt("etiketsec"));
			race.Update();
			OnlyActive(race, "etiket", 10, n);
		}
	}
}
