/*
 * Checks the main menu and the car and control pickers by calling their public methods directly,
 * then reading PlayerPrefs, Time.timeScale, the menu's GameObjects and the scene name that the
 * stub's LoadLevel records. Loads clears that name before each button, so a button that loads
 * nothing fails rather than passing on an earlier load.
 */
using System;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void MainMenuStartsThenOpensWithTheCamera()
	{
		// The time scale is set to 0 first, so the assertion shows that Start resets it to 1.
		Time.timeScale = 0;
		kameradeis menu = Make<kameradeis>();
		menu.gameObject.SendMessage("Start");
		Assert.Equal(1, Time.timeScale);
		Active(menu, true, "but3");
		Active(menu, false, "but1", "but2", "but4", "but5", "selecs");

		menu.kameras();
		Assert.True(menu.camrs.GetComponent<Animation>().isPlaying);
		Active(menu, true, "but1", "but2", "but4", "but5", "selecs");
		Active(menu, false, "but3");
	}

	[Fact]
	public void DriftPointsBuyOnlyFrom25000()
	{
		kameradeis menu = Make<kameradeis>();
		// 24999 is one below the threshold: nothing is sold and satisoldu stays 0; at 25000 the
		// points are spent down to 0 and satisoldu becomes 1.
		PlayerPrefs.SetInt("driftson8", 24999);
		menu.satis();
		Assert.Equal(24999, PlayerPrefs.GetInt("driftson8"));
		Assert.Equal(0, PlayerPrefs.GetInt("satisoldu"));
		PlayerPrefs.SetInt("driftson8", 25000);
		menu.satis();
		Assert.Equal(0, PlayerPrefs.GetInt("driftson8"));
		Assert.Equal(1, PlayerPrefs.GetInt("satisoldu"));
	}

	[Fact]
	public void GameModeNeedsItsFirstEntryAndTenCoins()
	{
		kameradeis menu = Make<kameradeis>();
		PlayerPrefs.SetInt("paraciklar3", 50);
		// The first gammode, before gammode2 has saved basti as 1, must load nothing even with 50
		// coins.
		menu.gammode();
		Assert.Null(Application.loadedLevelName);

		menu.gammode2();
		Assert.Equal(1, PlayerPrefs.GetInt("basti"));
		Assert.Equal("main_scene", Application.loadedLevelName);

		Application.loadedLevelName = null;
		// 9 coins are refused; 10 coins spend all ten and load main_scene.
		PlayerPrefs.SetInt("paraciklar3", 9);
		menu.gammode();
		Assert.Null(Application.loadedLevelName);
		PlayerPrefs.SetInt("paraciklar3", 10);
		menu.gammode();
		Assert.Equal(0, PlayerPrefs.GetInt("paraciklar3"));
		Assert.Equal("main_scene", Application.loadedLevelName);
	}

	[Fact]
	public void CarButtonsLoadTheirControlScenes()
	{
		startbutton start = new GameObject("start").AddComponent<startbutton>();
		Loads(start.startsahin, "sahincontrolsecim");
		Loads(start.startserce, "sercecontrolsecim");
		Loads(start.startbmw, "bmwcontrolsecim");
		Loads(start.start106, "pegu106control");
	}

	[Fact]
	public void ControlButtonsLoadTheirMaps()
	{
		gogocontrol control = new GameObject("control").AddComponent<gogocontrol>();
		Loads(control.sahin1, "haritas");
		Loads(control.sahin2, "haritassahin");
		Loads(control.serce1, "haritas2");
		Loads(control.serce2, "haritas2serce");
		Loads(control.bmw1, "haritas3");
		Loads(control.bmw2, "haritas3bmw");
		Loads(control.pegu, "harita106");
		Loads(control.pegu2, "harita2106");
	}

	static void Loads(Action button, string scene)
	{
		Application.loadedLevelName = null;
		button();
		Assert.Equal(scene, Application.loadedLevelName);
	}
}
