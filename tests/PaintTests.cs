/*
 * Checks the paint scene and the finale. The first test stands in the sticker and tyre choices,
 * gives each tool button the scene's panels, and checks the timed reveal of the tool bar and the
 * switching between panels. It also checks that the next button and the praise appear only when
 * both a sticker and tyres are chosen. Finale builds the end-of-game script with its rating,
 * second car and refresh objects hidden, so the tests can see which of them a click shows. The two
 * finale tests differ only in RateDiagPref.
 */
using UnityEngine;
using Xunit;

public class PaintTests : Scene
{
	[Fact]
	public void PaintSceneOpensItsPanelsAndShowsNextAndPraiseOnceStickerAndTyresAreOn()
	{
		// Set 1 with car choice 12 makes the scene show simplecar12 with the first tyres and
		// sticker.
		PlayerPrefs.SetInt("set", 1);
		PlayerPrefs.SetInt("CarSelect_Choice", 12);
		// Set by the test to stand for GP1, which leaves it at 4 after all of the wash's praises.
		bg.text_animation = 4;
		// These objects are tied to no script field here; they are only reachable by name.
		GameObject excelent = Obj("Excelent");
		Obj("sticker_sound");
		Obj("tyre_changing_sound");
		BackGround scene = Add<BackGround>("bg", 4.5f, 2.9f);
		// Hidden in the scene file; Awake leaves them as they are.
		scene.bar_sound.SetActive(false);
		scene.pop_three.SetActive(false);
		string[] values = { "paint", "stkr", "tyre" };
		PaintToolBtns[] buttons = new PaintToolBtns[3];
		for (int i = 0; i < 3; i++)
		{
			// The buttons sit 1.5 units apart from x = -3. Each takes its tool name as toolValue,
			// and all share button 0's paint_Tools, so the paint click can be checked on one
			// object.
			buttons[i] = Add<PaintToolBtns>(values[i], -3 + 1.5f * i, -2.5f);
			buttons[i].toolValue = values[i];
			buttons[i].PaintTools = scene.PaintTools;
			buttons[i].paint_Tools = buttons[0].paint_Tools;
			buttons[i].stkrTools1 = scene.stkrTools;
			buttons[i].stkrTools2 = scene.stkrTools2;
			buttons[i].tyreTools = scene.tyreTools;
		}
		stikerChoice sticker = Add<stikerChoice>("sticker", 1.5f, -2.5f);
		// Sticker 3 and tyre 2 are expected to show the slot's mysp3 and the wheel's mysp2
		// sprites.
		sticker.stikerValue = 3;
		tyreChange tyre = Add<tyreChange>("tyre", 3, -2.5f);
		tyre.tyreValue = 2;
		getStikerValue slot = Add<getStikerValue>("slot", -3.5f, 1);
		getTyreValue wheel = Add<getTyreValue>("wheel", 3.5f, 1);
		Engine.Frame();
		Assert.True(scene.simplecar12.activeSelf && scene.tyres1.activeSelf && scene.stiker1.activeSelf);
		Assert.False(scene.simplecar11.activeSelf || scene.tyres2.activeSelf || scene.ToolBtns.activeSelf || scene.bar_sound.activeSelf);
		Assert.False(slot.carStiker.GetComponent<Renderer>().enabled);
		// At 0.6 s the bar sound is on but the tools and pop_three wait; 2 s later both are shown.
		Engine.Step(0.6f);
		Assert.True(scene.bar_sound.activeSelf);
		Assert.False(scene.ToolBtns.activeSelf || scene.pop_three.activeSelf);
		Engine.Step(2);
		Assert.True(scene.ToolBtns.activeSelf && scene.pop_three.activeSelf);

		Engine.Click(buttons[1].gameObject);
		Assert.True(scene.stkrTools.activeSelf);
		Assert.False(scene.stkrTools2.activeSelf || scene.PaintTools.activeSelf || scene.tyreTools.activeSelf);
		Engine.Click(sticker.gameObject);
		Engine.Frame();
		Assert.True(slot.carStiker.GetComponent<Renderer>().enabled);
		Assert.Same(slot.mysp3, slot.carStiker.GetComponent<SpriteRenderer>().sprite);
		// A sticker alone does not show the next button; the tyre choice completes the pair.
		Assert.False(scene.nextBtn.activeSelf);
		Engine.Click(buttons[2].gameObject);
		Assert.True(scene.tyreTools.activeSelf);
		Assert.False(scene.stkrTools.activeSelf);
		Engine.Click(tyre.gameObject);
		Engine.Frame();
		Assert.Same(wheel.mysp2, wheel.GetComponent<SpriteRenderer>().sprite);
		Assert.True(scene.nextBtn.activeSelf && Animating(excelent) && scene.Sparks_ps.isPlaying);
		Engine.Click(buttons[0].gameObject);
		Assert.True(scene.PaintTools.activeSelf && buttons[0].paint_Tools.activeSelf);
		Assert.False(scene.tyreTools.activeSelf);

		// The praise animation is stopped by hand; another second must neither restart it nor keep
		// the sparks going, so the praise plays once.
		excelent.GetComponent<Animation>().Stop();
		Engine.Step(1);
		Assert.False(Animating(excelent) || scene.Sparks_ps.isPlaying);
	}

	/// <summary>
	/// Adds the finale script with rateUs, gp2 and refreshBtn hidden and runs one frame, so each
	/// test sees which of them a click shows.
	/// </summary>
	GoToFinalScene Finale()
	{
		GoToFinalScene finale = Add<GoToFinalScene>("next");
		finale.rateUs.SetActive(false);
		finale.gp2.SetActive(false);
		finale.refreshBtn.SetActive(false);
		Engine.Frame();
		return finale;
	}

	[Fact]
	public void FinaleSlidesTheToolsOutLiftsTheCarDrivesOffAndOffersTheWayBack()
	{
		getTyreValue wheel = Add<getTyreValue>("wheel", 3, 2);
		GameObject sound = Obj("sound");
		GoToFinalScene finale = Finale();
		// Start positions of the sticker tool and the car, used to check that the tools slide
		// right and the car drives left.
		Vector3 stiker = finale.toolstiker.transform.position, car = finale.gp1.transform.position;
		Engine.Click(finale.gameObject);
		Assert.True(finale.final_stars.activeSelf && finale.rateUs.activeSelf);
		Assert.False(finale.Mask_Objs.activeSelf);
		// After 1 s the tools have moved; by 4 s the lift animates, the bars are destroyed and the
		// paint tools and lights are hidden; by 7 s the second car, the refresh button and the
		// sound are on and the wheel turns.
		Engine.Step(1);
		Assert.True(finale.toolstiker.transform.position.x > stiker.x);
		Engine.Step(3);
		Assert.True(Animating(finale.lift) && finale.bars == null);
		Assert.False(finale.toolpaint.activeSelf || finale.lits.activeSelf);
		Quaternion still = wheel.transform.rotation;
		Engine.Step(3);
		Assert.True(finale.gp2.activeSelf && finale.refreshBtn.activeSelf && Playing(sound));
		Assert.True(finale.gp1.transform.position.x < car.x);
		Assert.NotEqual(still, wheel.transform.rotation);

		// Each way-back button is loaded on an object of its own; the refresh button also shows
		// the end-of-game ad, which is seen in the log.
		Assert.Equal("set_selection", Load(Add<refreshBtn>("refresh", -3, 2)));
		Assert.Contains("ad: " + MoPubAds._interstitialOnGpEndId, log.ToString());
		Assert.Equal("CharacterSelection", Load(Add<RefreshBtn>("again")));
		Assert.Equal("MainMenu", Load(Add<BackToMain>("main")));
		Assert.Equal("MainMenu", Load(Add<BakToHome>("home")));
	}

	[Fact]
	public void FinaleAsksForNoRatingOnceRated()
	{
		// With RateDiagPref at 1, the click leaves the rating hidden and shows the mask objects
		// that the unrated run hides.
		PlayerPrefs.SetInt("RateDiagPref", 1);
		GoToFinalScene finale = Finale();
		Engine.Click(finale.gameObject);
		Assert.False(finale.rateUs.activeSelf);
		Assert.True(finale.Mask_Objs.activeSelf && finale.final_stars.activeSelf);
	}
}
