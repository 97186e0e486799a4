/*
 * Checks the set screen, its store answers, and the car choice. Build adds the selection script
 * and four set buttons with simpleCarSet 1 to 4, then runs a frame. Store calls log a failure
 * unless Billing.paid is set, and the base class clears it before each test.
 */
using UnityEngine;
using Xunit;

public class SetSelectionTests : Scene
{
	/// <summary>
	/// Filled by Build; xUnit makes a new instance for each test, so these fields start fresh every
	/// time.
	/// </summary>
	CharcaterSelection selection;
	Set1[] sets = new Set1[4];

	void Build()
	{
		selection = Add<CharcaterSelection>("selection", 0, 2.5f);
		for (int i = 0; i < 4; i++)
		{
			sets[i] = Add<Set1>("set" + (i + 1), -3 + 2 * i, 0);
			sets[i].simpleCarSet = i + 1;
		}
		Engine.Frame();
	}

	[Fact]
	public void StartClearsTheLastCarAndAnUnlockedSetLoadsCarSelection()
	{
		// Leftovers of an earlier run are set so the first frame can be seen to clear them.
		PlayerPrefs.SetInt("batry", 1);
		GoBak.BatryActivity = 1;
		bg.text_animation = 4;
		Build();
		Assert.Equal(0, PlayerPrefs.GetInt("batry"));
		Assert.Equal(0, GoBak.BatryActivity);
		Assert.Equal(0, bg.text_animation);
		// Starting also stores set3 as 1, while set4 stays locked: its lock and the selection's
		// lockk show.
		Assert.Equal(1, PlayerPrefs.GetInt("set3"));
		Assert.True(selection.lockk.activeSelf);
		// Each set's lock icon follows its own key.
		Assert.False(sets[0].locked_Obj.activeSelf || sets[2].locked_Obj.activeSelf);
		Assert.True(sets[3].locked_Obj.activeSelf);

		// A locked set asks for no level and leaves set4 at 0.
		Engine.Click(sets[3].gameObject);
		Assert.Null(Engine.levelAsked);
		Assert.Equal(0, PlayerPrefs.GetInt("set4"));

		// An open set stores its number as set and asks for car_selection.
		Engine.Click(sets[1].gameObject);
		Assert.Equal(2, PlayerPrefs.GetInt("set"));
		Assert.Equal("car_selection", Engine.levelAsked);
	}

	[Fact]
	public void TheStoreAnswersUnpaidAndOnlyAPaidAnswerRemovesTheAdsOrUnlocksTheSet()
	{
		Build();
		RemoveAds removeAds = Add<RemoveAds>("removeAds", 3, -2.5f);
		// The button is given its own object, so it hides itself once ads are paid for.
		removeAds.removeAds = removeAds.gameObject;
		Engine.Click(sets[3].gameObject);
		Engine.Click(removeAds.gameObject);
		Assert.Contains("purchaseFailedEvent  not paid: com.brilarel.set4", log.ToString());
		Assert.Contains("purchaseFailedEvent  not paid: com.brilarel.removeads", log.ToString());
		Assert.Null(Engine.levelAsked);
		Assert.Equal(0, PlayerPrefs.GetInt("set4"));
		// A paid answer is the only thing that stores showAds as 1 and hides the button.
		Assert.Equal(0, PlayerPrefs.GetInt("showAds"));
		Assert.True(removeAds.gameObject.activeSelf);

		Soomla.Billing.paid = true;
		Engine.Click(removeAds.gameObject);
		Assert.Equal(1, PlayerPrefs.GetInt("showAds"));
		Assert.False(removeAds.gameObject.activeSelf);

		// A paid set 4 is unlocked within the frame of the click; the next click plays it.
		Engine.Click(sets[3].gameObject);
		Assert.Equal(1, PlayerPrefs.GetInt("set4"));
		Assert.False(selection.lockk.activeSelf || sets[3].locked_Obj.activeSelf);
		Assert.Null(Engine.levelAsked);
		Engine.Click(sets[3].gameObject);
		Assert.Equal(4, PlayerPrefs.GetInt("set"));
		Assert.Equal("car_selection", Engine.levelAsked);
	}

	[Fact]
	public void ACarChoiceIsStoredShowsAnAdAndLoadsTheWashASecondLater()
	{
		// Set 3 shows the sport car set; choice 23 is stored and later read back by CarChoice to
		// pick its car23 sprite.
		PlayerPrefs.SetInt("set", 3);
		bg2 carSet = Add<bg2>("bg2", 0, 2.5f);
		car_choice_value car = Add<car_choice_value>("car23");
		car.carselection = 23;
		Engine.Frame();
		Assert.True(carSet.sportcar.activeSelf);
		Assert.False(carSet.simplecar.activeSelf || carSet.Policecar.activeSelf || carSet.Humercar.activeSelf);
		Engine.Click(car.gameObject);
		Assert.Equal(23, PlayerPrefs.GetInt("CarSelect_Choice"));
		Assert.Contains("ad: " + MoPubAds._interstitialOnSelectionId, log.ToString());
		// The wash level is asked for between 0.8 s and 1.1 s after the click.
		Engine.Step(0.8f);
		Assert.Null(Engine.levelAsked);
		Engine.Step(0.3f);
		Assert.Equal("GP1", Engine.levelAsked);

		CarChoice chosen = Add<CarChoice>("car");
		Engine.Frame();
		Assert.Same(chosen.car23, chosen.GetComponent<SpriteRenderer>().sprite);
	}
}
