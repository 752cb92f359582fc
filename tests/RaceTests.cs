/*
 * Drives the race scripts as the engine would: OnGUI with a click set by Scene.Click, Update and
 * LateUpdate called per frame, OnTriggerEnter with colliders from Scene.Tagged, and coroutines
 * stepped by hand with MoveNext. Scene's constructor makes the screen 1000 by 1000, and the click
 * points are given in that screen. No real time passes, so a test reads the state before the first
 * step, at a yield and after the last step to tell what happens before a wait from what happens
 * after it.
 */
using System.Collections;
using UnityEngine;
using Xunit;

public class RaceTests : Scene
{
	[Fact]
	public void PauseAndResumeButtons()
	{
		GameObject hud = new GameObject("hud");
		hud.AddComponent<DUR>();
		hud.AddComponent<DEVAMSS>();
		// (500, 500) hits no button, so the time scale stays 1.
		Click(hud, 500, 500);
		Assert.Equal(1, Time.timeScale);
		// Both scripts get OnGUI for one click, but the stub's GUI.Button clears GUI.click on its
		// first hit, so at most one button acts per Click.
		Click(hud, 930, 500);
		Assert.Equal(0, Time.timeScale);
		Click(hud, 930, 580);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void MapButtonLeavesForTheMenu()
	{
		GameObject hud = new GameObject("hud");
		hud.AddComponent<DUR>();
		hud.AddComponent<MAPSSS>();
		// The point that pauses in the test above must not leave the race.
		Click(hud, 930, 500);
		Assert.Null(Application.loadedLevelName);
		Click(hud, 930, 420);
		Assert.Equal("menssd", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void CameraButtonSwitchesOncePerClick()
	{
		kameradegis degis = Make<kameradegis>();
		Click(degis.gameObject, 930, 320);
		Assert.False(degis.kamera1.enabled);
		Assert.True(degis.kamera2.enabled);
		// A second click at the same point must switch back, so each Click toggles the cameras
		// exactly once.
		Click(degis.gameObject, 930, 320);
		Assert.True(degis.kamera1.enabled);
		Assert.False(degis.kamera2.enabled);
	}

	[Fact]
	public void ChaseCameraDampsBehindTheTarget()
	{
		SmoothFollow follow = new GameObject("camera").AddComponent<SmoothFollow>();
		follow.transform.position = new Vector3(1, 2, 3);
		// With no target set, LateUpdate must leave the camera where it is.
		follow.LateUpdate();
		Assert.Equal(new Vector3(1, 2, 3), follow.transform.position);

		follow.target = new GameObject("car").transform;
		follow.target.eulerAngles = new Vector3(0, 90, 0);
		follow.transform.position = new Vector3(0, 0, -10);
		Time.deltaTime = 0.1f;
		follow.LateUpdate();
		// yaw 0 -> 27 (3 * 0.1 of the way), height 0 -> 1 (2 * 0.1 of the way to 5)
		Vector3 p = follow.transform.position;
		// Traced: x = -10 · sin 27° ≈ -4.540 and z = -10 · cos 27° ≈ -8.910, so the camera stays
		// 10 units behind the car along the damped yaw.
		Assert.Equal(-10 * System.MathF.Sin(27 * Mathf.Deg2Rad), p.x, 3);
		Assert.Equal(1, p.y, 3);
		Assert.Equal(-10 * System.MathF.Cos(27 * Mathf.Deg2Rad), p.z, 3);
		Assert.Equal(27, follow.transform.eulerAngles.y, 3);
	}

	[Fact]
	public void SlidingScoresDriftPoints()
	{
		GameObject car = new GameObject("car");
		Rigidbody body = car.AddComponent<Rigidbody>();
		car.AddComponent<driftsay>();
		parayigoster hud = Make<parayigoster>();
		// (10, 0, 10) lies 45° off +z at a speed of about 14.14, above driftsay's 5 and 15, so
		// each of the three Updates scores.
		body.velocity = new Vector3(10, 0, 10);
		for (int i = 0; i < 3; i++) car.SendMessage("Update");
		hud.gameObject.SendMessage("Update");
		Assert.Equal("Drift + 3", hud.Text3.text);
		Assert.Equal(3, PlayerPrefs.GetInt("driftpuantopla"));

		// A speed of about 1.41 is below 5, so the current count resets even at 45°.
		body.velocity = new Vector3(1, 0, 1);
		car.SendMessage("Update");
		Assert.Equal(0, PlayerPrefs.GetInt("driftpuan"));
		body.velocity = new Vector3(10, 0, 10);
		car.SendMessage("Update");
		// Straight along +z the angle is 0, so the count resets; the total is 3 + 1 = 4.
		body.velocity = new Vector3(0, 0, 20);
		car.SendMessage("Update");
		Assert.Equal(0, PlayerPrefs.GetInt("driftpuan"));
		Assert.Equal(4, PlayerPrefs.GetInt("driftpuantopla"));
	}

	[Fact]
	public void HudShowsMoneyAndDriftAndSavesTheRaceScore()
	{
		parayigoster hud = Make<parayigoster>();
		PlayerPrefs.SetInt("paraciklar3", 7);
		PlayerPrefs.SetInt("driftson8", 1200);
		PlayerPrefs.SetInt("driftpuan", 4);
		// A total of 257 must come out as 25, both on the fourth text and in driftson, which the
		// finish later reads.
		PlayerPrefs.SetInt("driftpuantopla", 257);
		hud.gameObject.SendMessage("Update");
		Assert.Equal("Money : 7", hud.Text.text);
		Assert.Equal("Drift Score : 1200", hud.Text2.text);
		Assert.Equal("Drift + 4", hud.Text3.text);
		Assert.Equal("25", hud.Text4.text);
		Assert.Equal(25, PlayerPrefs.GetInt("driftson"));
	}

	[Fact]
	public void CoinsAreCountedSavedAndRemoved()
	{
		GameObject car = new GameObject("car");
		AudioSource audio = car.AddComponent<AudioSource>();
		paraaldikca coins = car.AddComponent<paraaldikca>();
		coins.clip = new AudioClip();
		Collider cone = Tagged("labut");
		car.SendMessage("OnTriggerEnter", cone);
		Assert.Empty(audio.played);
		// A cone is no coin: no sound, and its object must still test true.
		Assert.True(cone.gameObject);

		Collider coin = Tagged("coin");
		car.SendMessage("OnTriggerEnter", coin);
		car.SendMessage("OnTriggerEnter", Tagged("coin"));
		Assert.Equal(new[] { coins.clip, coins.clip }, audio.played);
		Assert.Equal(2, PlayerPrefs.GetInt("para"));
		// The coin's object must test false, since the stub's Destroy flags it at once.
		Assert.False(coin.gameObject);
	}

	[Fact]
	public void CheckpointsInOrderThenTheFinish()
	{
		PlayerPrefs.SetInt("driftson8", 1000);
		PlayerPrefs.SetInt("paraciklar3", 20);
		bolumtamamla bolum = Make<bolumtamamla>();
		bolum.bastan1.SetActive(false);
		bolum.sonayak1.SetActive(false);
		bolum.sonayak.SetActive(false);
		bolum.bitis.SetActive(false);
		bolum.gameObject.SendMessage("Start");

		// sonayak1 reached out of order must not open sonayak.
		Run(bolum.OnTriggerEnter(Tagged("sonayak1")));
		Assert.False(bolum.sonayak.active);
		foreach (string tag in new[] { "basla", "bastan1", "sonayak1", "sonayak" })
			Run(bolum.OnTriggerEnter(Tagged(tag)));
		Active(bolum, true, "bastan1", "sonayak1", "sonayak", "bitis");

		PlayerPrefs.SetInt("driftson", 100);
		PlayerPrefs.SetInt("para", 3);
		IEnumerator finish = bolum.OnTriggerEnter(Tagged("bitis"));
		// The first step runs up to the 3 s wait: by then the race is saved, 1000 becoming 1500
		// drift and 20 + 3 = 23 coins, but no scene is loaded yet.
		Assert.True(finish.MoveNext());
		Assert.Equal(3, ((WaitForSeconds)finish.Current).seconds);
		Assert.Equal(1500, PlayerPrefs.GetInt("driftson8"));
		Assert.Equal(23, PlayerPrefs.GetInt("paraciklar3"));
		Active(bolum, false, "bitis", "bastan1");
		Assert.True(Playing(bolum, "cameras", "oyle1"));
		Assert.Null(Application.loadedLevelName);
		// The step after the wait ends the coroutine and loads menssd.
		Assert.False(finish.MoveNext());
		Assert.Equal("menssd", Application.loadedLevelName);

		PlayerPrefs.SetInt("driftson", 400);
		// Finishing again keeps adding to the saved drift total, from 1500 to 1900.
		Run(bolum.OnTriggerEnter(Tagged("bitis")));
		Assert.Equal(1900, PlayerPrefs.GetInt("driftson8"));
	}

	static void Run(IEnumerator coroutine)
	{
		// Steps the coroutine to its end with no real waiting.
		while (coroutine.MoveNext()) { }
	}

	[Fact]
	public void ConeCountsOnlyThePlayer()
	{
		labutsay labut = new GameObject("labut").AddComponent<labutsay>();
		labut.gameObject.SendMessage("OnTriggerEnter", Tagged("coin"));
		Assert.Equal(0, labut.say);
		labut.gameObject.SendMessage("OnTriggerEnter", Tagged("Player"));
		Assert.Equal(1, labut.say);
	}

	[Fact]
	public void LoadingScreensLoadAfterTheirWait()
	{
		LoadsAfter<loadi>(10, "newcar1");
		LoadsAfter<loadi1>(10, "newcar2");
		LoadsAfter<loadi2>(10, "newcar3");
		LoadsAfter<loadi3>(5, "modifi106");
		LoadsAfter<loadi4>(5, "newcar4");
	}

	static void LoadsAfter<T>(float wait, string scene) where T : MonoBehaviour, new()
	{
		Application.loadedLevelName = null;
		GameObject screen = new GameObject("loading");
		screen.AddComponent<T>();
		// Index 0 is T's Start, the only coroutine-returning Start on an object that holds just a
		// Transform and T.
		IEnumerator start = screen.SendMessage("Start")[0];
		Assert.True(start.MoveNext());
		Assert.Equal(wait, ((WaitForSeconds)start.Current).seconds);
		screen.SendMessage("Update");
		// Update during the wait must not load; by the Update after the wait ends, the scene must
		// be loaded.
		Assert.Null(Application.loadedLevelName);
		Assert.False(start.MoveNext());
		screen.SendMessage("Update");
		Assert.Equal(scene, Application.loadedLevelName);
	}

	[Fact]
	public void LoadingAnimationDrawsTheNextPictureEvery20Calls()
	{
		gif anim = new GameObject("gif").AddComponent<gif>();
		anim.pictureArray = new[] { new Texture(), new Texture(), new Texture() };
		// With three pictures and a change every 20 OnGUI calls, the drawn picture goes to index 1
		// after 20 calls, 2 after 40, and wraps to 0 after 60; the 19 calls before each check must
		// not change it yet.
		foreach (int next in new[] { 1, 2, 0 })
		{
			for (int i = 0; i < 19; i++) anim.gameObject.SendMessage("OnGUI");
			Assert.NotSame(anim.pictureArray[next], GUI.drawn);
			anim.gameObject.SendMessage("OnGUI");
			Assert.Same(anim.pictureArray[next], GUI.drawn);
		}
	}
}
