// Plays the engine's part for one round, as Unity would from the scenes: the main menu, a car and
// its controls, a colour in the garage, then a race to the finish and back to the menu.
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Objects made inactive here stand for the race gates that the race test also hides before Start,
// so their switching on by the triggers shows in the run.
GameObject Make(string name, bool active = true)
{
	GameObject go = new GameObject(name);
	go.SetActive(active);
	return go;
}

// Application.LoadLevel in the stub only records the name, so this prints which scene the last
// button or wait asked for; nothing is loaded.
void Scene(string after)
{
	Console.WriteLine(after + " -> scene " + Application.loadedLevelName);
}

// The main menu.
kameradeis menu = Make("menu").AddComponent<kameradeis>();
menu.camrs = Make("camrs");
menu.camrs.AddComponent<Animation>();
menu.but1 = Make("but1");
menu.but2 = Make("but2");
menu.but3 = Make("but3");
menu.but4 = Make("but4");
menu.but5 = Make("but5");
menu.selecs = Make("selecs");
// Start goes through SendMessage rather than a direct call because SendMessage also finds
// non-public methods, as the engine does.
menu.gameObject.SendMessage("Start");
menu.kameras();
Console.WriteLine("menu: camera animation plays " + menu.camrs.GetComponent<Animation>().isPlaying + ", car choice shown " + menu.selecs.active);
startbutton start = menu.gameObject.AddComponent<startbutton>();
start.startsahin();
Scene("startsahin");
// Per the menu tests, sahin1 asks for the haritas map, so the printed scene moves on from
// sahincontrolsecim.
new GameObject("controls").AddComponent<gogocontrol>().sahin1();
Scene("sahin1");

// The garage: a body colour.
Material body = new Material();
renks garage = Make("garage").AddComponent<renks>();
garage.arabarengi = body;
// Per the garage test, renk9 saves 9 under bodycolorsec and paints arabarengi, which the car's
// hangicolor reads back from PlayerPrefs in its Start below; the garage must run first.
garage.renk9();
Console.WriteLine("garage: body colour " + PlayerPrefs.GetInt("bodycolorsec") + " = " + body.color);

// The race.
Screen.width = 1280;
Screen.height = 720;
// Thirty frames make one simulated second, so 30 frames at 20 units a second move the car 20
// units.
Time.deltaTime = 1 / 30f;
GameObject car = Make("car");
// The cone counts only a collider on an object tagged Player, as the cone test shows.
car.tag = "Player";
Collider carCollider = car.AddComponent<Collider>();
Rigidbody rigidbody = car.AddComponent<Rigidbody>();
car.AddComponent<driftsay>();
car.AddComponent<AudioSource>();
// This clip is what a coin plays through the AudioSource added just before.
car.AddComponent<paraaldikca>().clip = new AudioClip();
hangicolor paint = car.AddComponent<hangicolor>();
paint.arabarengi = new Material();
bolumtamamla bolum = car.AddComponent<bolumtamamla>();
bolum.baslangic = Make("baslangic");
bolum.bastan1 = Make("bastan1", false);
bolum.sonayak1 = Make("sonayak1", false);
bolum.sonayak = Make("sonayak", false);
bolum.bitis = Make("bitis", false);
bolum.cameras = Make("cameras");
Animation clips = bolum.cameras.AddComponent<Animation>();
// Start runs once every field above is wired and after the garage has saved its colour.
car.SendMessage("Start");
Console.WriteLine("race: car painted " + paint.arabarengi.color);

parayigoster hud = Make("hud").AddComponent<parayigoster>();
hud.Text = Make("Text").AddComponent<Text>();
hud.Text2 = Make("Text2").AddComponent<Text>();
hud.Text3 = Make("Text3").AddComponent<Text>();
hud.Text4 = Make("Text4").AddComponent<Text>();
SmoothFollow chase = Make("camera").AddComponent<SmoothFollow>();
chase.target = car.transform;
labutsay cone = Make("labut").AddComponent<labutsay>();

Collider Tagged(string tag)
{
	GameObject go = Make(tag);
	go.tag = tag;
	return go.AddComponent<Collider>();
}

void Trigger(Collider other)
{
	// Only handlers that return an IEnumerator come back from SendMessage, so a trigger none of
	// them waits on prints nothing; each wait is stepped through at once, with no real time
	// passing.
	foreach (IEnumerator coroutine in car.SendMessage("OnTriggerEnter", other))
		while (coroutine.MoveNext())
			Console.WriteLine("  " + other.gameObject.name + ": camera plays oyle1 " + clips.IsPlaying("oyle1") + ", waits " + ((WaitForSeconds)coroutine.Current).seconds + " s");
}

void Frames(int count, Vector3 velocity)
{
	rigidbody.velocity = velocity;
	for (int i = 0; i < count; i++)
	{
		car.transform.position += velocity * Time.deltaTime;
		// The car's transform is never turned, so its forward stays +z and the drift angle is the
		// velocity's angle from +z.
		car.SendMessage("Update");
		hud.gameObject.SendMessage("Update");
		// The camera moves after the car's Update, once the car has reached its new position for
		// the frame.
		chase.LateUpdate();
	}
	Console.WriteLine("  " + hud.Text.text + " | " + hud.Text2.text + " | " + hud.Text3.text + " | " + hud.Text4.text + " | camera at " + chase.transform.position);
}

Trigger(Tagged("basla"));
Console.WriteLine("race: driving straight");
// Straight along +z the angle is 0, so no drift is scored.
Frames(30, new Vector3(0, 0, 20));
Trigger(Tagged("bastan1"));
Console.WriteLine("race: sliding");
// (12, 0, 12) has a speed of about 16.97 and lies 45° off forward, above both driftsay thresholds
// of 5 and 15, so each of the 90 frames adds a drift point.
Frames(90, new Vector3(12, 0, 12));
// Driving straight again resets the current drift count to 0; the running total keeps its 90.
Frames(10, new Vector3(0, 0, 20));
Trigger(Tagged("coin"));
Trigger(Tagged("coin"));
Trigger(Tagged("coin"));
// The cone's own OnTriggerEnter receives the car's collider, whose object is tagged Player.
cone.gameObject.SendMessage("OnTriggerEnter", carCollider);
Console.WriteLine("race: 3 coins, cone hit " + cone.say);
// The gates are hit in order; the race test shows that one reached early opens nothing.
Trigger(Tagged("sonayak1"));
Console.WriteLine("race: sliding again");
// (-10, 0, 14) lies about 35.5° off forward at a speed of about 17.2, so these 60 frames bring the
// total to 150.
Frames(60, new Vector3(-10, 0, 14));
Trigger(Tagged("sonayak"));
Frames(10, new Vector3(0, 0, 20));
Console.WriteLine("race: finish");
// The finish coroutine's last step is what changes the scene, which the next line prints.
Trigger(Tagged("bitis"));
Scene("after the wait");
Console.WriteLine("saved: coins " + PlayerPrefs.GetInt("paraciklar3") + ", race drift " + PlayerPrefs.GetInt("driftson") + ", drift score " + PlayerPrefs.GetInt("driftson8"));
