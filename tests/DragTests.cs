using UnityEngine;
using Xunit;

public class DragTests : SceneTest
{
	static bool Animating(string name)
	{
		return GameObject.Find(name).GetComponent<tk2dSpriteAnimator>().Playing;
	}

	[Fact]
	public void FootballPumpSnapsTheHoseOnceWhenDroppedInItsWindow()
	{
		Scenes.Build("pump", false);
		Engine.Press(400, 240);
		Assert.False(Screen.showCursor);
		// (300, 300) maps to (-1, 0.6), so the pipe follows the pointer while it is outside the
		// window.
		Engine.Move(300, 300);
		AssertAt(-1f, 0.6f, PositionOf("pipe"));
		Assert.False(GameObject.Find("SoundAir").audio.isPlaying);

		// The pointer reaches (1.1, 2.1), but the pipe is asserted at another point, so it snapped
		// rather than followed.
		Engine.Move(510, 450);
		AssertAt(1.355632f, 2.054483f, PositionOf("pipe"));
		Assert.True(GameObject.Find("SoundAir").audio.isPlaying);
		Assert.True(GameObject.Find("BallParticle").GetComponent<ParticleSystem>().isPlaying);
		Assert.True(Animating("pipe"));
		Assert.True(Animating("PumpFootballSecond"));
		Assert.False(Animating("PumpFootballFirst"));
		Assert.False(GameManager.Instance.OperationDone);
		Engine.Release();
		Assert.True(Screen.showCursor);

		// 55 frames at 0.02 s outlast the 50-frame sound and animation, so a second drop in the
		// window must not restart them.
		Engine.Wait(1.1f);
		Engine.Press(535, 445);
		Engine.Move(520, 440);
		Assert.False(GameObject.Find("SoundAir").audio.isPlaying);
		Assert.False(Animating("PumpFootballSecond"));
	}

	[Fact]
	public void BasketballPumpPlaysTheFirstBall()
	{
		Scenes.Build("pump", true);
		Engine.Press(400, 240);
		Engine.Move(550, 470);
		Assert.True(Animating("PumpFootballFirst"));
		Assert.False(Animating("PumpFootballSecond"));
	}

	[Fact]
	public void FootballPieceSnapsToItsPointAndLocks()
	{
		Scenes.Build("puzzle", false);
		// (450, 390) maps to (0.5, 1.5), where Shape0 was built.
		Engine.Press(450, 390);
		Engine.Move(300, 300);
		AssertAt(-1f, 0.6f, PositionOf("Shape0"));
		bool up = false;
		// This is subscribed after the first move, and it is expected to fire on the snap with no
		// release.
		GameObject.Find("Shape0").GetComponent<Drag>().ActionUpEvent += () => up = true;

		Engine.Move(170, 170);
		GameObject piece = GameObject.Find("Shape0");
		AssertAt(-2.2858f, -0.7837f, piece.transform.position);
		Assert.True(GameObject.Find("SoundPuzComp").audio.isPlaying);
		Assert.True(GameObject.Find("BallParticle").GetComponent<ParticleSystem>().isPlaying);
		Assert.Null(piece.GetComponent<Drag>());
		Assert.Null(piece.GetComponent<BoxCollider>());
		Assert.Equal(3, piece.GetComponent<Renderer>().sortingOrder);
		Assert.True(Screen.showCursor);
		Assert.True(up);
	}

	[Fact]
	public void BasketballPieceSnapsToItsPointAndLocks()
	{
		Scenes.Build("puzzle", true);
		Engine.Press(450, 390);
		Engine.Move(200, 390);
		GameObject piece = GameObject.Find("ShapeB1");
		AssertAt(-2.0018f, 1.4672f, piece.transform.position);
		Assert.Null(piece.GetComponent<Drag>());
		Assert.Equal(3, piece.GetComponent<Renderer>().sortingOrder);
	}
}
