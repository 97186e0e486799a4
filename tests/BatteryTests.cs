using UnityEngine;
using Xunit;

public class BatteryTests : Scene
{
	// Job 14.
	[Fact]
	public void BothCablesJoinedSparkAndThenShowTheNextButton()
	{
		PlayerPrefs.SetInt("batry", 1);
		BatryCableJoining_Bg bg = Add<BatryCableJoining_Bg>("bg", 0, 2.5f);
		dragBlueCable blue = Touchable<dragBlueCable>("blue", -3, -1.5f);
		dragRedCable red = Touchable<dragRedCable>("red", 3, -1.5f);
		Touchable<blueCable>("blueTerminal", -1, 1);
		Touchable<redCable>("redTerminal", 1, 1);
		Engine.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("batry"));

		Drag(blue.gameObject, -1, 1);
		Assert.Equal(1, PlayerPrefs.GetInt("batry"));
		Assert.Equal(0, PlayerPrefs.GetInt("batry2"));
		Drag(red.gameObject, 1, 1);
		Assert.Equal(1, PlayerPrefs.GetInt("batry2"));
		Engine.Step(2.1f);
		Assert.True(bg.sparks.activeSelf);
		Assert.False(bg.nextBtn.activeSelf);
		Engine.Step(2);
		Assert.True(bg.nextBtn.activeSelf);

		// Joined, the blue cable stays where it touched its terminal.
		Vector3 joined = blue.transform.position;
		Drag(blue.gameObject, -3, -1.5f);
		Assert.Equal(joined.x, blue.transform.position.x);
	}
}
