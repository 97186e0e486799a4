/*
 * Drives the battery area's scenes through the Scene helpers and Engine: each test builds scripts
 * on objects, moves the pointer and steps time, then asserts on prefs, static flags, active
 * objects and the level each button asks for. What the done buttons leave behind carries across
 * the loads within a test, so later steps depend on earlier ones.
 */
using UnityEngine;
using Xunit;

public class BatteryTests : Scene
{
	[Fact]
	public void BothCablesJoinedSparkAndThenShowTheNextButton()
	{
		// batry is forced to 1 here so that the check after the next frame shows the cable scene's
		// start-up bringing it back to 0.
		Assert.Equal("batry", Load(Add<MoveToBatry>("toBattery")));
		PlayerPrefs.SetInt("batry", 1);
		BatryCableJoining_Bg bg = Add<BatryCableJoining_Bg>("bg", 0, 2.5f);
		dragBlueCable blue = Touchable<dragBlueCable>("blue", -3, -1.5f);
		dragRedCable red = Touchable<dragRedCable>("red", 3, -1.5f);
		Touchable<blueCable>("blueTerminal", -1, 1);
		Touchable<redCable>("redTerminal", 1, 1);
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("batry"));

		// Dropping the blue cable on its terminal fires blueCable's trigger, which stores batry 1;
		// batry2 waits for the red cable.
		Drag(blue.gameObject, -1, 1);
		Assert.Equal(1, PlayerPrefs.GetInt("batry"));
		Assert.Equal(0, PlayerPrefs.GetInt("batry2"));
		Drag(red.gameObject, 1, 1);
		Assert.Equal(1, PlayerPrefs.GetInt("batry2"));
		// Step(2.1f) runs 63 frames of 1/30 s: the sparks are on, but next stays hidden until 2 s
		// more, about 4.1 s after joining.
		Engine.Step(2.1f);
		Assert.True(bg.sparks.activeSelf);
		Assert.False(bg.nextBtn.activeSelf);
		Engine.Step(2);
		Assert.True(bg.nextBtn.activeSelf);

		// Joined, the blue cable stays where it touched its terminal.
		Vector3 joined = blue.transform.position;
		Drag(blue.gameObject, -3, -1.5f);
		Assert.Equal(joined.x, blue.transform.position.x);
		Assert.Equal("batry_total", Load(Add<goToOriginalBatryScene>("done", 3, 0)));
		// After the done button, the test expects the battery button to ask for no level.
		Assert.Null(Load(Add<MoveToBatry>("toBattery")));
	}

	/// <summary>
	/// Hub rebuilds these after every load, since a load removes the unkept objects at the end of
	/// its frame.
	/// </summary>
	BatrySceneBg hub;
	ToolBtn2 batteryBtn;
	moveToOil oilBtn;
	ToolBtn1 emptyBtn;

	void Hub()
	{
		hub = Add<BatrySceneBg>("hub", 0, 2.8f);
		batteryBtn = Add<ToolBtn2>("battery", -3, 0);
		oilBtn = Add<moveToOil>("oil", -1, 0);
		emptyBtn = Add<ToolBtn1>("empty", 1, 0);
		hub.nextBtn = Add<moveToPaintScene>("next", 3, 0).gameObject;
	}

	[Fact]
	public void HubShowsTheSetsCarAndLeadsToEachJobUntilItIsDone()
	{
		PlayerPrefs.SetInt("set", 2);
		Hub();
		// With set 2, the second car's object is on by 1.9 s (57 frames) while the tools stay
		// hidden; the tools appear by 2.1 s (63 frames).
		Engine.Step(1.9f);
		Assert.True(hub.c2set.activeSelf);
		Assert.False(hub.c1set.activeSelf || hub.tools_Btns.activeSelf || hub.nextBtn.activeSelf);
		Engine.Step(0.2f);
		Assert.True(hub.tools_Btns.activeSelf);
		Assert.Equal("empty", Load(emptyBtn));
		Hub();
		// A job button loads its scene once; on a rebuilt hub it asks for nothing.
		Assert.Null(Load(emptyBtn));
		Assert.Equal("batry_total", Load(batteryBtn));
		Assert.Equal("BatryScene", Load(Add<GoBak>("back")));
		Hub();
		Assert.Null(Load(batteryBtn));
		// The finished battery button shows its third sprite, and next stays hidden while the oil
		// job is left.
		Assert.Same(batteryBtn.change_sprite3, batteryBtn.GetComponent<SpriteRenderer>().sprite);
		Assert.False(hub.nextBtn.activeSelf);
		Assert.Equal("OilScene", Load(oilBtn));
		Assert.Equal("BatryScene", Load(Add<GoToReturn>("return")));
		Hub();
		Assert.Null(Load(oilBtn));
		Assert.True(hub.nextBtn.activeSelf);
		Assert.Equal("PaintScene", Load(hub.nextBtn.GetComponent<moveToPaintScene>()));
	}

	Batry_interior_Bg check;

	void Check()
	{
		check = Add<Batry_interior_Bg>("check", 0, 2.8f);
		check.nextBtn.SetActive(false);
		Engine.Frame();
	}

	[Fact]
	public void MechanicCheckPointsAtWhatIsLeftAndGoBakMarksTheBatteryDone()
	{
		Check();
		Assert.True(check.batry_arow.activeSelf && check.filter_arow.activeSelf && check.rad_arow.activeSelf);
		Assert.Equal("batry_total", Load(Add<goToOriginalBatryScene>("batteryDone")));
		Check();
		Assert.False(check.batry_arow.activeSelf);
		Assert.True(check.filter_arow.activeSelf && check.rad_arow.activeSelf);
		Assert.Equal("batry_total", Load(Add<filter_to_batry>("filterDone")));
		// bakToBatry leaves its static flag at 1 after the load, so the next check hides the
		// radiator arrow as well.
		Assert.Equal("batry_total", Load(Add<bakToBatry>("radiatorDone")));
		Check();
		Assert.False(check.filter_arow.activeSelf || check.rad_arow.activeSelf);
		Assert.True(check.nextBtn.activeSelf);

		Assert.Equal("BatryScene", Load(Add<GoBak>("back")));
		Assert.Equal(1, GoBak.BatryActivity);
		Assert.Contains("ad: " + MoPubAds._interstitialOnGpEndId, log.ToString());
	}

	[Fact]
	public void TheBlowerBlowsTheDustOutThenPraiseAndTheNextButton()
	{
		Assert.Equal("AirFilter", Load(Add<moveToAirFilterScene>("toFilter")));
		airFilterBg filter = Add<airFilterBg>("bg", 0, 2.8f);
		Blor blower = Add<Blor>("blower");
		filter.blor_tool = blower.gameObject;
		GameObject sound = Obj("Filter_sound");
		Engine.Frame();
		// Pressing starts the dust particles and animation and shows the blower, hiding the filter
		// arrow.
		Engine.Press();
		Assert.True(blower.dust_ps.isPlaying && Animating(blower.dust) && blower.blor.activeSelf);
		Assert.False(blower.air_Filter_Arow.activeSelf);
		Engine.Release();
		// Praise and next come 2 s after release: hidden at 1.9 s, shown at 2.1 s, by which time
		// Blor has removed itself and the sound is off.
		Engine.Step(1.9f);
		Assert.False(filter.nextBtn.activeSelf);
		Engine.Step(0.2f);
		Assert.True(filter.nextBtn.activeSelf && filter.nice.activeSelf);
		Assert.Null(blower.gameObject.GetComponent("Blor"));
		Assert.False(Playing(sound));

		Assert.Equal("batry_total", Load(Add<filter_to_batry>("done", 3, 0)));
		Assert.Equal(1, filter_to_batry.filter_to_batry_int_chek);
		Assert.Null(Load(Add<moveToAirFilterScene>("toFilter")));
	}

	[Fact]
	public void TheShowerOnTheRadiatorRunsWaterForFiveSecondsThenPraise()
	{
		Assert.Equal("RadiatorScene", Load(Add<goToRadiator>("toRadiator")));
		RadiatorBg scene = Add<RadiatorBg>("bg", 0, 2.8f);
		Radiator_Water radiator = Touchable<Radiator_Water>("radiator", 1, 1);
		dragShower shower = Touchable<dragShower>("shower", -3, -1.5f, "air");
		radiator.shower = shower.gameObject;
		// The bar's Animator starts disabled so the test can see the shower's arrival turn it on.
		radiator.bar.GetComponent<Animator>().enabled = false;
		scene.p = radiator.p;
		GameObject sound = Obj("water_shower_sound");
		Engine.Frame();
		Drag(shower.gameObject, 1, 1);
		Assert.Equal(1, Radiator_Water.Col_chek);
		Assert.Same(radiator.rad2, radiator.radiator.GetComponent<SpriteRenderer>().sprite);
		Assert.True(radiator.bar.GetComponent<Animator>().enabled && radiator.p.isPlaying && Playing(sound));
		Assert.Null(shower.gameObject.GetComponent("dragShower"));
		Assert.False(radiator.arrow.activeSelf);
		// Water runs for five seconds: nothing at 4.5 s, then praise and next at 5 s, with the
		// particles and water sound stopped.
		Engine.Step(4.5f);
		Assert.False(scene.nextBtn.activeSelf);
		Engine.Step(0.5f);
		Assert.True(scene.nextBtn.activeSelf && scene.excelent.activeSelf);
		Assert.False(radiator.p.isPlaying || Playing(sound));

		Assert.Equal("batry_total", Load(Add<bakToBatry>("done", 3, 0)));
		Assert.Equal(1, bakToBatry.radiator_to_batry);
		Assert.Null(Load(Add<goToRadiator>("toRadiator")));
	}

	[Fact]
	public void HoldingThePumpFillsTheTankAndOnlyAFullTankStartsTheEngine()
	{
		FuelPressButton pump = Add<FuelPressButton>("pump");
		// The stub's Animation plays no clip, so the test sets the tank's y scale itself: 0 for
		// empty, 0.99 for nearly full, 1 for full.
		pump.Oil.transform.localScale = new Vector3(1, 0, 1);
		Engine.Frame();
		Engine.Press();
		Assert.True(pump.oil_fal.activeSelf && Animating(pump.Oil) && Animating(pump.fan));
		// The fill clip grows the tank while the button is held.
		pump.Oil.transform.localScale = new Vector3(1, 0.99f, 1);
		Engine.Release();
		Assert.False(pump.Oil.GetComponent<Animation>().enabled);
		Assert.Equal(0, FuelPressButton.oil_chek);
		Engine.Press();
		pump.Oil.transform.localScale = new Vector3(1, 1, 1);
		// At y scale 1, a frame with the button held sets oil_chek and starts the praise and the
		// first engine sound.
		Engine.Frame();
		Assert.Equal(1, FuelPressButton.oil_chek);
		Assert.True(pump.nice_animation.activeSelf && pump.enginesound1.activeSelf);
		Engine.Release();
		Engine.Step(3.1f);
		Assert.True(pump.nextBtn.activeSelf && pump.enginesound2.activeSelf);

		Assert.Equal("BatryScene", Load(Add<GoToReturn>("return", 3, 0)));
		Assert.Equal(1, GoToReturn.Oil_Complete_Chek);
	}
}
