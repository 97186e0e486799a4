/*
 * Checks several small scripts in one test: a position clamp, a timed spawner, a wrapping
 * background, an object kept across a load, and two scene buttons.
 */
using UnityEngine;
using Xunit;

public class PartsTests : Scene
{
	// Counts the copies that Spawner makes: each wakes once.
	class Spawned : MonoBehaviour
	{
		public static int woken;
		void Awake() { woken++; }
	}

	[Fact]
	public void SmallPartsClampSpawnWrapKeepAndLoadTheirScenes()
	{
		// Placed at (5, -3), the object is pulled in to (4.3, -2.7) in the first frame.
		LimitObj limit = Add<LimitObj>("limit", 5, -3);
		Spawner spawner = Add<Spawner>("spawner", 4.5f, 2.9f);
		GameObject enemy = Obj("enemy", -4.5f, -2.9f);
		enemy.AddComponent<Spawned>();
		spawner.enemies = new[] { enemy };
		bgs_Move background = Add<bgs_Move>("background");
		background.position_imag.transform.position = new Vector3(1, 0, 0);
		// The count is static and the prefab's own Awake has already run, so it is reset here to
		// count only copies.
		Spawned.woken = 0;
		Engine.Frame();
		Assert.Equal(new Vector3(4.3f, -2.7f, 0), limit.transform.position);
		// Copies appear by 2.8 s and by 3.1 s, and only one more in the following 5 s.
		Engine.Step(2.8f);
		Assert.Equal(1, Spawned.woken);
		Engine.Step(0.3f);
		Assert.Equal(2, Spawned.woken);
		// The copy is drawn in front; the prefab stays as it was.
		Assert.Equal(4, GameObject.Find("enemy(Clone)").GetComponent<Renderer>().sortingOrder);
		Assert.Equal(0, enemy.GetComponent<Renderer>().sortingOrder);
		Engine.Step(5);
		Assert.Equal(3, Spawned.woken);
		// Moved to x = -6, the background wraps back to x = 1, the x of position_imag.
		background.transform.position = new Vector3(-6, 0, 0);
		Engine.Frame();
		Assert.Equal(1, background.transform.position.x);

		// Loading GP3 keeps the object named f, while the keep object is gone.
		NewBehaviourScript keep = Add<NewBehaviourScript>("keep");
		Assert.Equal("GP3", Load(keep));
		Assert.NotNull(GameObject.Find("f"));
		Assert.Null(GameObject.Find("keep"));
		Assert.Equal("BatryScene", Load(Add<bakTowashScene>("back")));
		Assert.Equal("Car_Bottom", Load(Add<moveToBottom>("bottom")));
	}
}
