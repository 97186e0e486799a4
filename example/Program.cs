// The example: it does the engine's part for the way in. It builds each scene's objects in code,
// as the scene files would (art and sound are blank placeholders), clicks through them, and
// prints each level that the scripts load and the prefs that they store.
using System;
using UnityEngine;

static class Program
{
	// A scene object with a blank sprite, a sound and a box to click.
	static GameObject Thing(string name, float x, float y)
	{
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, 0);
		o.AddComponent<SpriteRenderer>().sprite = new Sprite();
		o.AddComponent<AudioSource>();
		o.AddComponent<BoxCollider>();
		return o;
	}

	// Steps frames until the scripts ask for a level, or the time is up.
	static string Await(float seconds)
	{
		for (float t = 0; t < seconds && Engine.levelAsked == null; t += Engine.frameTime) Engine.Frame();
		string level = Engine.levelAsked;
		Engine.levelAsked = null;
		Console.WriteLine("level: " + level);
		return level;
	}

	static int Main()
	{
		// Splash: the logo slides right and asks for the main menu.
		loadMainMenu splash = Thing("splash", 0, 0).AddComponent<loadMainMenu>();
		splash.loading = Thing("loading", 0, -2);
		if (Await(5) != "main_menu") return 1;

		// Main menu: Play, and the sound and music toggles over the background music.
		GameObject background = new GameObject("background");
		background.AddComponent<AudioSource>();
		PlayButton play = Thing("play", 0, 0).AddComponent<PlayButton>();
		play.originalButton = new Sprite();
		play.newButton = new Sprite();
		play.gotoScene = "set_selection";
		GameObject soundOn = Thing("sound_on", -3, 2), soundOff = Thing("sound_off", -3, 2);
		soundOn.AddComponent<SounDBtn>().sound1 = soundOn;
		soundOn.GetComponent<SounDBtn>().sound2 = soundOff;
		soundOff.AddComponent<SoundBtn2>().sound1 = soundOn;
		soundOff.GetComponent<SoundBtn2>().sound2 = soundOff;
		soundOff.SetActive(false);
		GameObject musicOn = Thing("music_on", 3, 2), musicOff = Thing("music_off", 3, 2);
		MusicBtn stopMusic = musicOn.AddComponent<MusicBtn>();
		stopMusic.music1 = musicOn;
		stopMusic.music2 = musicOff;
		stopMusic.BakGround = background;
		MusicBtn2 playMusic = musicOff.AddComponent<MusicBtn2>();
		playMusic.music1 = musicOn;
		playMusic.music2 = musicOff;
		playMusic.BakGround = background;
		musicOff.SetActive(false);
		Engine.Frame();
		Engine.Click(play.gameObject);
		if (Await(1) != "set_selection") return 1;

		// Set selection: four sets, the fourth locked until bought.
		CharcaterSelection selection = Thing("selection", 0, 3).AddComponent<CharcaterSelection>();
		selection.lockk = new GameObject("lock");
		Set1 first = null;
		for (int i = 1; i <= 4; i++)
		{
			Set1 set = Thing("set" + i, -4.5f + 2 * i, 0).AddComponent<Set1>();
			set.simpleCarSet = i;
			set.locked_Obj = selection.lockk;
			if (i == 1) first = set;
		}
		Engine.Frame();
		Engine.Click(first.gameObject);
		if (Await(1) != "car_selection") return 1;
		Console.WriteLine("set " + PlayerPrefs.GetInt("set"));

		// Car selection: the second car of the set.
		car_choice_value car = Thing("car12", 0, 0).AddComponent<car_choice_value>();
		car.carselection = 12;
		Engine.Frame();
		Engine.Click(car.gameObject);
		if (Await(1.1f) != "GP1") return 1;
		Console.WriteLine("CarSelect_Choice " + PlayerPrefs.GetInt("CarSelect_Choice"));
		return 0;
	}
}
