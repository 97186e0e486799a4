using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class WashTests : Scene
{
	// Job 11.
	[Fact]
	public void VacuumingAllSeventeenPiecesOfJunkShowsTheNextButton()
	{
		InternalScene_bg scene = Add<InternalScene_bg>("bg", 0, 2.7f);
		GameObject excelent = Obj("Excelent");
		moveViper vacuum = Touchable<moveViper>("vacuum", -3.5f, -2);
		vacuum.gameObject.AddComponent<viperCollision>();
		List<GameObject> junk = new List<GameObject>();
		for (int i = 0; i < 17; i++)
		{
			GameObject piece = Obj("junk" + i, i < 14 ? -3 + i % 7 : i - 15, i < 7 ? 1 : i < 14 ? 0 : -1);
			piece.AddComponent<Collider2D>().size = new Vector2(0.2f, 0.2f);
			piece.tag = "junk";
			junk.Add(piece);
		}
		Engine.Frame();
		Assert.False(scene.nextBtnGo.activeSelf);

		Drag(vacuum.gameObject, -3, 1, 3, 1, 3, 0, -3, 0, -1, -1, 0, -1);
		Assert.Equal(16, InternalScene_bg.plus_chek);
		Assert.False(scene.nextBtnGo.activeSelf);
		Drag(vacuum.gameObject, 1, -1);
		Assert.True(junk.TrueForAll(piece => piece == null));
		Assert.True(scene.nextBtnGo.activeSelf);
		Assert.True(Animating(excelent));
		Assert.True(Playing(scene.text_sound_exc));
	}
}
