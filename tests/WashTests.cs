/*
 * Checks the wash scenes: the vacuum with its seventeen pieces of junk, the vacuum's drag rules,
 * and the whole outside wash and repair in order. The tests stand in for the scene file with named
 * objects, tagged colliders and shared tool objects. They move the tools with Drag, which walks
 * the pointer in steps of at most a quarter unit so that contacts along the way are seen. Progress
 * is read from static counters such as plus_chek and bg.text_animation, which the base class puts
 * back to their launch values before each test.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class WashTests : Scene
{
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
			// The junk forms rows of seven at y = 1 and y = 0 from x = -3 to 3, plus three pieces
			// at x = -1, 0 and 1 on y = -1, each tagged junk with a 0.2-unit collider.
			GameObject piece = Obj("junk" + i, i < 14 ? -3 + i % 7 : i - 15, i < 7 ? 1 : i < 14 ? 0 : -1);
			piece.AddComponent<Collider2D>().size = new Vector2(0.2f, 0.2f);
			piece.tag = "junk";
			junk.Add(piece);
		}
		Engine.Frame();
		Assert.False(scene.nextBtnGo.activeSelf);

		// The first drag sweeps both rows and the two low pieces at x = -1 and 0, leaving the one
		// at x = 1: the counter reads 16 and next stays hidden.
		Drag(vacuum.gameObject, -3, 1, 3, 1, 3, 0, -3, 0, -1, -1, 0, -1);
		Assert.Equal(16, InternalScene_bg.plus_chek);
		Assert.False(scene.nextBtnGo.activeSelf);
		Drag(vacuum.gameObject, 1, -1);
		// Each vacuumed piece is destroyed, and Unity's == reads a destroyed object as null.
		Assert.True(junk.TrueForAll(piece => piece == null));
		Assert.True(scene.nextBtnGo.activeSelf);
		Assert.True(Animating(excelent));
		Assert.True(Playing(scene.text_sound_exc));
	}

	[Fact]
	public void TheVacuumKeepsTheGrabbedPointUnderThePointerAndStaysInItsBox()
	{
		moveViper vacuum = Add<moveViper>("vacuum", -1, 0);
		Engine.Frame();
		// The grab is 0.3 right of and 0.2 above the centre at (-1, 0); moving the pointer by (1,
		// 1.0) puts the centre at (0, 1), so the offset is kept.
		Engine.PointAt(-0.7f, 0.2f);
		Engine.Press();
		Engine.Move(0.3f, 1.2f);
		Assert.Equal(0, vacuum.transform.position.x, 3);
		Assert.Equal(1, vacuum.transform.position.y, 3);
		// Pulled to x = 6, the centre stops at its right limit of 3.6, and the release starts its
		// animation.
		Engine.Move(6, 1.2f);
		Engine.Release();
		Assert.Equal(3.6f, vacuum.transform.position.x, 3);
		Assert.True(Animating(vacuum.gameObject));
	}

	[Fact]
	public void WashAndRepairGoesToolByToolToTheVacuumAndEachPraisePlaysOnce()
	{
		PlayerPrefs.SetInt("set", 1);
		PlayerPrefs.SetInt("CarSelect_Choice", 12);
		// Praise, sound, arrow and layer objects are made by name before the scripts that use
		// them.
		foreach (string name in new[] { "Excelent", "Superb", "Nice", "Sound_texts_Exce", "Sound_texts_sup", "Sound_texts_nic", "Wash_Arrow_tyr1", "Wash_Arrow_tyr2", "car_move_sound", "dustLayer" })
			Obj(name);
		GameObject mask = Obj("MaskObject"), depth = Obj("DepthMask", -4.5f, -2.9f);
		// The water and duplicate layers are clipped sprites of 8 by 6 units.
		Obj("WaterLayer").AddComponent<tk2dClippedSprite>().size = new Vector2(8, 6);
		Obj("DuplicateLayer").AddComponent<tk2dClippedSprite>().size = new Vector2(8, 6);
		depth.AddComponent<Collider2D>().size = new Vector2(0.4f, 0.4f);
		depth.AddComponent<maskChek_col>();
		depth.AddComponent<maskChek_col_Sponge>();
		// Nine regions form a 3 by 3 grid at x = -2, 0, 2 and y = 1, 0, -1, tagged tyr1 to tyr9
		// row by row.
		for (int i = 0; i < 9; i++)
			Obj("region" + i, -2 + 2 * (i % 3), 1 - i / 3).AddComponent<Collider2D>().size = new Vector2(0.5f, 0.5f);
		for (int i = 0; i < 9; i++) GameObject.Find("region" + i).tag = "tyr" + (i + 1);
		// Two dust spots sit under the tyres, tagged dor and flor.
		Touchable<tyr_Dust_Colision>("dust1", -1.5f, -2.2f, "dor");
		Touchable<tyr_Dust_Colision>("dust2", 1.5f, -2.2f, "flor");
		GameObject scratch1 = Obj("scratch1", -1, 1.6f), scratch2 = Obj("scratch2", 1, 1.6f);
		scratch1.AddComponent<Collider2D>();
		scratch2.AddComponent<Collider2D>();

		CarMove car = Add<CarMove>("car", -6, 0);
		car.Car = car.gameObject;
		RotateTyres tyre1 = Touchable<RotateTyres>("tyre1", -1.5f, -2.2f);
		RotateTyre2 tyre2 = Touchable<RotateTyre2>("tyre2", 1.5f, -2.2f);
		bg scene = Add<bg>("bg", 4.5f, 2.9f);
		Wash_Tool_Btn washBtn = Add<Wash_Tool_Btn>("washBtn", -3.5f, 2.6f);
		tyre_clean_Btn dustBtn = Add<tyre_clean_Btn>("dustBtn", -2, 2.6f);
		air_pump_tool_Btn pumpBtn = Add<air_pump_tool_Btn>("pumpBtn", -0.5f, 2.6f);
		scracth_tool_Btn scratchBtn = Add<scracth_tool_Btn>("scratchBtn", 1, 2.6f);
		moveToInternal next = Add<moveToInternal>("next", 2.5f, 2.6f);
		Shower_Mask shower = Add<Shower_Mask>("shower", 3, 2);
		Sponge_Tool sponge = Add<Sponge_Tool>("sponge", -3, 2);
		dragTyre_Cleaner cleaner = Touchable<dragTyre_Cleaner>("cleaner", 3.5f, -1, "rub");
		drag_pump pump = Touchable<drag_pump>("pump", 3.5f, -2, "DoorOrng");
		dragWelding welding = Touchable<dragWelding>("welding", -3.5f, 0);
		// The chained assignments give the scene and each tool button the same tool objects, as a
		// scene file would.
		washBtn.shower = scene.shower = shower.gameObject;
		scene.sponge = sponge.gameObject;
		scene.mask_obj = mask;
		dustBtn.tyre_cleaner_tool = scene.Tyre_Dust_Cleaner_Tool = cleaner.gameObject;
		scene.Tyre_Dust_Tool_Btn = dustBtn.gameObject;
		pumpBtn.tyre_air_pump_tool = scene.air_pump_tool = tyre1.air_pump_tool = tyre2.air_pump_tool = pump.gameObject;
		scene.aimpump_tool_Btn = pumpBtn.gameObject;
		scratchBtn.scratch_tool = scene.welding_tool = welding.gameObject;
		scene.scratchTool_Btn = scratchBtn.gameObject;
		welding.scratch1 = scratch1;
		welding.scratch2 = scratch2;
		welding.scratch_place.transform.position = new Vector3(4.5f, -2.9f, 0);

		// After 9 s the car has driven in to x ≥ -3 with the lights still off; by 10 s the tyres
		// have stopped turning and the lights and tool button animation are on.
		Engine.Step(9);
		Assert.False(scene.lits.activeSelf);
		Assert.True(scene.simplecar2.activeSelf && scene.tyres1.activeSelf);
		Assert.True(car.transform.position.x >= -3);
		Quaternion stopped = tyre1.transform.rotation;
		Engine.Step(1);
		Assert.Equal(stopped, tyre1.transform.rotation);
		Assert.True(scene.lits.activeSelf && scene.Tool_Btn_Animation.activeSelf);

		Engine.Click(washBtn.gameObject);
		// A snake path through all nine regions, row by row.
		float[] regions = { -2, 1, 2, 1, 2, 0, -2, 0, -2, -1, 2, -1 };
		Drag(shower.gameObject, regions);
		// A full shower pass destroys the shower, shows the sponge and plays Excelent, while the
		// sponge counter stays at 0.
		Assert.True(shower == null && sponge.gameObject.activeSelf);
		Assert.True(Animating(GameObject.Find("Excelent")));
		Assert.Equal(0, maskChek_col_Sponge.mask_value1_spng);

		Drag(sponge.gameObject, regions);
		Assert.True(sponge == null);
		// text_animation counts praises: 1 after the sponge, 2 after the dust, 3 after both tyres
		// are pumped, 4 after both welds.
		Assert.Equal(1, bg.text_animation);
		GameObject superb = GameObject.Find("Superb");
		Assert.True(Animating(superb));
		superb.GetComponent<Animation>().Stop();
		Engine.Step(1);
		Assert.False(Animating(superb));

		// Before the dust is cleaned, the pump button leaves the pump hidden; the scratch button
		// does the same with the welder until the tyres are pumped.
		Engine.Click(pumpBtn.gameObject);
		Assert.False(pump.gameObject.activeSelf);
		Engine.Click(dustBtn.gameObject);
		Drag(cleaner.gameObject, 1.5f, -2.2f, -1.5f, -2.2f);
		Assert.Equal(2, bg.text_animation);
		Assert.True(Animating(GameObject.Find("Nice")));

		Engine.Click(scratchBtn.gameObject);
		Assert.False(welding.gameObject.activeSelf);
		Engine.Click(pumpBtn.gameObject);
		// Each tyre is pumped with a drag and 2 s; the second tyre gets its change_sprite, and
		// after both are done the pump is destroyed.
		Drag(pump.gameObject, 1.5f, -2);
		Engine.Step(2);
		Assert.Same(tyre2.change_sprite, tyre2.GetComponent<SpriteRenderer>().sprite);
		Drag(pump.gameObject, -1.5f, -2);
		Engine.Step(2);
		Assert.True(pump == null);
		Assert.Equal(3, bg.text_animation);

		// Before the welds, the next button asks for no level.
		Assert.Null(Load(next));
		Engine.Click(scratchBtn.gameObject);
		// A scratch is welded by dragging onto it: the welder hides and that scratch's weld
		// children show, and 6 s pass before the second weld.
		Drag(welding.gameObject, -1, 1.6f);
		Assert.False(welding.gameObject.activeSelf);
		Assert.True(welding.welding_childs.activeSelf);
		Engine.Step(6);
		Engine.Click(scratchBtn.gameObject);
		Drag(welding.gameObject, 1, 1.6f);
		Assert.True(welding.welding_childs2.activeSelf);
		Engine.Step(6.1f);
		Assert.Equal(4, bg.text_animation);
		Assert.True(Animating(scene.Vacum_Tool));
		// The welds' end is taken once: its sparks stop and the vacuum's call ends at 7 s.
		Assert.False(scene.Sparks_ps.isPlaying);
		// The vacuum animation is stopped by hand and must not restart within the next second.
		Engine.Step(1);
		scene.Vacum_Tool.GetComponent<Animation>().Stop();
		Engine.Step(1);
		Assert.False(Animating(scene.Vacum_Tool));
		Assert.Equal("internalScene", Load(next));
	}
}
