/*
 * Checks the main-menu scripts through the shared Scene harness. Each test adds the scripts it
 * needs with Add, which fills their object and sprite fields with fresh objects, and links those
 * objects between scripts where the scene would. It then drives clicks, presses and time steps
 * through Engine and checks prefs, active flags, playing sounds and the level asked for. Load runs
 * a frame, clears the asked level and clicks, so a null from it means that click asked for no
 * level. Ad and store messages are read from the per-test log.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void SplashSlidesRightWithMusicAndThenLoadsTheMainMenu()
	{
		loadMainMenu splash = Add<loadMainMenu>("splash");
		// Steps of 0.9 s and then 0.2 s bracket the load: at 0.9 s the loading sound plays and
		// nothing is asked, and by 1.1 s the level asked is main_menu.
		Engine.Step(0.9f);
		Assert.True(Playing(splash.loading));
		Assert.Null(Engine.levelAsked);
		Engine.Step(0.2f);
		Assert.Equal("main_menu", Engine.levelAsked);
	}

	[Fact]
	public void SoundAndMusicButtonsStoreTheirPrefsAndSwapTheirIcons()
	{
		SounDBtn soundOff = Add<SounDBtn>("soundOff", -3, 0);
		SoundBtn2 soundOn = Add<SoundBtn2>("soundOn", -1, 0);
		MusicBtn musicOff = Add<MusicBtn>("musicOff", 1, 0);
		MusicBtn2 musicOn = Add<MusicBtn2>("musicOn", 3, 0);
		// Both music buttons must act on one background sound, so the off button's object is given
		// to the on button before the first frame.
		musicOn.BakGround = musicOff.BakGround;
		Engine.Frame();
		// The stored values run against the button names: the off buttons store 1 and the on
		// buttons store 0, for sound and music alike.
		Engine.Click(soundOff.gameObject);
		Assert.Equal(1, PlayerPrefs.GetInt("SoundPref"));
		Assert.False(soundOff.sound1.activeSelf);
		Assert.True(soundOff.sound2.activeSelf);
		Engine.Click(soundOn.gameObject);
		Assert.Equal(0, PlayerPrefs.GetInt("SoundPref"));
		Assert.True(soundOn.sound1.activeSelf);

		// Music is switched on first so that the off click has a playing sound to stop.
		Engine.Click(musicOn.gameObject);
		Assert.True(Playing(musicOn.BakGround));
		Engine.Click(musicOff.gameObject);
		Assert.Equal(1, PlayerPrefs.GetInt("MusicPref"));
		Assert.False(Playing(musicOn.BakGround));
		Assert.True(musicOff.music2.activeSelf);
		Engine.Click(musicOn.gameObject);
		Assert.Equal(0, PlayerPrefs.GetInt("MusicPref"));
		Assert.True(Playing(musicOn.BakGround));
	}

	[Fact]
	public void ExitDialogOpensWithAnAdClosesQuitsAndLetsPlayBtnLoad()
	{
		exitDialog open = Add<exitDialog>("exitDialog", -3, 0);
		exitNo no = Add<exitNo>("no", -1, 0);
		exitYes yes = Add<exitYes>("yes", 1, 0);
		Exit exit = Add<Exit>("exit", 3, 0);
		PlayBtn playBtn = Add<PlayBtn>("playBtn", 0, 2);
		// The chained assignments make all three dialog scripts show and hide the same dialog and
		// background objects, the ones made for the opening script.
		no.exitDailog = exit.exitDialog = open.exitDailog;
		no.TransparentBackground = exit.TransparentBackground = open.TransparentBackground;
		// The dialog starts hidden so the open click can be seen to show it; in this state the
		// play button asks for no level.
		open.exitDailog.SetActive(false);
		Assert.Null(Load(playBtn));

		Engine.Click(open.gameObject);
		Assert.True(open.exitDailog.activeSelf && open.TransparentBackground.activeSelf);
		// ExitInt goes to 1 while the dialog is open and back to 0 when no closes it; the exit
		// script shows the dialog again without setting it.
		Assert.Equal(1, MainMenu.ExitInt);
		Assert.Contains("ad: " + MoPubAds._interstitialOnSelectionId, log.ToString());
		Engine.Click(no.gameObject);
		Assert.False(open.exitDailog.activeSelf || open.TransparentBackground.activeSelf);
		Assert.Equal(0, MainMenu.ExitInt);
		Engine.Click(exit.gameObject);
		Assert.True(open.exitDailog.activeSelf);
		Assert.Equal(0, MainMenu.ExitInt);

		Engine.Click(yes.gameObject);
		Assert.True(Engine.quitAsked);
		// Opening the dialog again after the quit click leaves the play button able to ask for
		// CharacterSelection.
		Engine.Click(open.gameObject);
		Assert.Equal("CharacterSelection", Load(playBtn));
	}

	[Fact]
	public void MenuButtonsChangeNothingWhileTheExitDialogIsOpen()
	{
		// Only the exit dialog is opened; every later click must leave things as they were: prefs
		// unset (read with a -1 default), the sound icon on, and no Android call.
		exitDialog open = Add<exitDialog>("exitDialog", -3, 2);
		SounDBtn sound = Add<SounDBtn>("sound", -3, 0);
		MusicBtn music = Add<MusicBtn>("music", -1, 0);
		Feedback feedback = Add<Feedback>("feedback", 1, 0);
		PlayButton play = Add<PlayButton>("play", 3, 0);
		play.gotoScene = "set_selection";
		Engine.Frame();
		Engine.Click(open.gameObject);
		Engine.Click(sound.gameObject);
		Engine.Click(music.gameObject);
		Engine.Click(feedback.gameObject);
		Assert.Null(Load(play));
		Assert.Equal(-1, PlayerPrefs.GetInt("SoundPref", -1));
		Assert.Equal(-1, PlayerPrefs.GetInt("MusicPref", -1));
		Assert.True(sound.sound1.activeSelf);
		Assert.Null(Engine.androidCall);
	}

	[Fact]
	public void PlayButtonSwapsItsSpriteAndLoadsOnlyAKnownScene()
	{
		PlayButton play = Add<PlayButton>("play", 0, 0);
		// shop is not a scene this button loads, so its click asks for nothing; set_selection is
		// one it does load.
		play.gotoScene = "shop";
		Assert.Null(Load(play));
		play.gotoScene = "set_selection";
		// The sprite swaps to newButton while pressed and back to originalButton on release, and
		// the level is asked only on release.
		Engine.Press();
		Assert.Same(play.newButton, play.GetComponent<SpriteRenderer>().sprite);
		Engine.Release();
		Assert.Same(play.originalButton, play.GetComponent<SpriteRenderer>().sprite);
		Assert.Equal("set_selection", Engine.levelAsked);
	}

	[Fact]
	public void FeedbackAsksTheAndroidBridgeForTheEmailActivityOnRelease()
	{
		Feedback feedback = Add<Feedback>("feedback");
		Engine.Frame();
		// Only the release makes the bridge call; the press alone leaves it null.
		Engine.Press();
		Assert.Null(Engine.androidCall);
		Engine.Release();
		Assert.Equal("com.oas.emailcompose.EmailActivity.instance", Engine.androidCall);
	}

	[Fact]
	public void LikeNowOpensTheStoreAndIsRememberedRateLaterOnlyCloses()
	{
		RateLater later = Add<RateLater>("later", 1, 0);
		likeNow like = Add<likeNow>("like", -1, 0);
		// The stars start hidden so the like click can be seen to show them.
		like.GoldenStars.SetActive(false);
		Engine.Frame();
		// Rate later hides its three objects but stores no RateDiagPref; like now stores 1, the
		// value the finale test sets to skip the rating.
		Engine.Click(later.gameObject);
		Assert.False(later.rateUS.activeSelf || later.like.activeSelf || later.later.activeSelf);
		Assert.Equal(-1, PlayerPrefs.GetInt("RateDiagPref", -1));

		Engine.Click(like.gameObject);
		Assert.StartsWith("market://details?id=", Engine.openedURL);
		Assert.Equal(1, PlayerPrefs.GetInt("RateDiagPref"));
		Assert.True(like.GoldenStars.activeSelf);
		Assert.False(like.diag.activeSelf);
		Assert.Equal(1, RateLater.BakGroundChek);
	}
}
