/*
 * Exercises the Utils helpers on the simulated clock. It covers two-second screen moves, the
 * one-second store entrance, indexed sprite colours, screen-scaled layout maths, a looping zoom,
 * back-key edge detection and the unlock writers.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class UtilsTests : SceneTest
{
	[Fact]
	public void ScreenMovesReachTheirTargetInTwoSeconds()
	{
		Scenes.Build("store", false);
		// Moves are linear over 2 s: halfway through Forward the game sits at -4 of its -8 target.
		Utils.Forward();
		Engine.Wait(1f);
		Assert.Equal(-4f, PositionOf("MainGameObject").x, 3);
		Engine.Wait(1f);
		Assert.Equal(-8f, PositionOf("MainGameObject").x);
		Utils.Backward();
		Engine.Wait(2f);
		Assert.Equal(0f, PositionOf("MainGameObject").x);
		// Starting from 0, Replay ends at -16, and Home from there ends at -8.
		Utils.Replay();
		Engine.Wait(2f);
		Assert.Equal(-16f, PositionOf("MainGameObject").x);
		Utils.Home();
		Engine.Wait(2f);
		Assert.Equal(-8f, PositionOf("MainGameObject").x);
	}

	[Fact]
	public void ShowStorePlacesTheStoreAndRaisesTheGameInOneSecond()
	{
		// The store takes its x from f_BackwardPoints (2 here) and starts at y -4.8. The game then
		// rises linearly, reaching 2.4 at 0.5 s.
		GameManager.Instance.f_BackwardPoints = 2;
		Scenes.Build("store", false);
		AssertAt(2f, -4.8f, PositionOf("StoreScene"));
		Engine.Wait(0.5f);
		Assert.Equal(2.4f, PositionOf("MainGameObject").y, 3);
		Engine.Wait(0.5f);
		Assert.Equal(4.8f, PositionOf("MainGameObject").y);
	}

	[Fact]
	public void SpriteColourComesFromItsIndex()
	{
		tk2dSprite sprite = new GameObject("Sprite").AddComponent<tk2dSprite>();
		// Only the last call counts: index 10 replaces the colour that index 3 set.
		Utils.setSpriteColor(sprite, 3);
		Utils.setSpriteColor(sprite, 10);
		Assert.Equal(97 / 255f, sprite.color.r, 5);
		Assert.Equal(25 / 255f, sprite.color.g, 5);
		Assert.Equal(125 / 255f, sprite.color.b, 5);
	}

	[Fact]
	public void LayoutValuesScaleToTheScreen()
	{
		// Under the engine's screen size, getX and percX map 240 to 400, and getY and percY map
		// 400 to 240.
		Assert.Equal(400f, Utils.getX(240), 3);
		Assert.Equal(400f, Utils.percX(240), 3);
		Assert.Equal(240f, Utils.getY(400), 3);
		Assert.Equal(240f, Utils.percY(400), 3);
	}

	[Fact]
	public void ZoomGoesToTheScaleAndBackAndKeepsGoing()
	{
		GameObject zoomed = new GameObject("Zoomed");
		// The scale reaches (2, 3) in 1 s and returns to 1 in the next second, then starts over,
		// so 0.5 s later x is 1.5.
		Utils.ZoomInOutModifier(zoomed, 1f, 2f, 3f, 1f);
		Engine.Wait(1f);
		Assert.Equal(2f, zoomed.transform.localScale.x, 3);
		Assert.Equal(3f, zoomed.transform.localScale.y, 3);
		Engine.Wait(1f);
		Assert.Equal(1f, zoomed.transform.localScale.x, 3);
		Engine.Wait(0.5f);
		Assert.Equal(1.5f, zoomed.transform.localScale.x, 3);
	}

	[Fact]
	public void BackKeyReadsPressedOnlyInTheFrameItGoesDown()
	{
		// Holding the key makes it count as newly down in the current frame only; in the next
		// frame it is merely held.
		Engine.Hold(KeyCode.Escape);
		Assert.True(new Utils().isBackKeyPressed());
		Engine.Frame();
		Assert.False(new Utils().isBackKeyPressed());
	}

	[Theory]
	[InlineData("unlockFlag", "FLAG_")]
	[InlineData("unlockSticker", "STICKER_")]
	[InlineData("unlockPaint", "PAINT_")]
	public void UnlockWritesItsKindsKeysTenToFifteenAsFalse(string unlock, string kind)
	{
		// Each unlock method is public, static and parameterless, so it is invoked by name. It
		// must write exactly six keys, numbered 10 to 15 in that order, all with value 0.
		typeof(Utils).GetMethod(unlock).Invoke(null, null);
		Assert.Equal(Enumerable.Range(10, 6).Select(n => kind + n + "_LOCKED"), Engine.Prefs.Select(p => p.Key));
		Assert.All(Engine.Prefs, p => Assert.Equal(0, p.Value));
	}
}
