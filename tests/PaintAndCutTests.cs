/*
 * Drives the paint and cutter scenes and checks the depth-mask copies each drag leaves, the
 * objects they are parented to, and the sounds and particles around them.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class PaintAndCutTests : SceneTest
{
	static List<GameObject> Copies(string name)
	{
		// Instantiate names a copy with (Clone) appended, and Engine.Objects keeps creation order,
		// so the last item is the newest copy.
		return new List<GameObject>(Engine.Objects).FindAll(o => o.name == name + "(Clone)");
	}

	static bool Playing(string name)
	{
		return GameObject.Find(name).GetComponent<ParticleSystem>().isPlaying;
	}

	[Fact]
	public void BrushLeavesAMaskCopyOnEveryDragFrame()
	{
		Scenes.Build("paint", false);
		Engine.Press(400, 240);
		// The press frame sends no drag, so two moves give two copies.
		Engine.Move(450, 290);
		Engine.Move(500, 340);
		List<GameObject> copies = Copies("P_DepthMask");
		Assert.Equal(2, copies.Count);
		AssertAt(0.8f, 0.65f, copies[1].transform.position);
		Assert.Same(GameObject.Find("Ps_MaskClone").transform, copies[1].transform.parent);
		Assert.True(GameObject.Find("SoundPaint").audio.isPlaying);
		Assert.False(Playing("BallParticle"));
		Engine.Release();
		Assert.True(Playing("BallParticle"));
	}

	[Fact]
	public void CutterCutsOnlyInsideTheLeather()
	{
		Scenes.Build("cutter", false);
		Engine.Press(400, 240);
		Assert.True(Playing("LeatherParticle"));
		// (700, 290) maps to (3, 0.5), outside the leather, so no copy is made and no sound plays.
		Engine.Move(700, 290);
		Assert.Empty(Copies("Cs_DepthMask"));
		Assert.False(GameObject.Find("SoundCutting").audio.isPlaying);

		Engine.Move(450, 290);
		List<GameObject> copies = Copies("Cs_DepthMask");
		Assert.Single(copies);
		AssertAt(-0.05f, 0.25f, copies[0].transform.position);
		Assert.Same(GameObject.Find("MaskClones").transform, copies[0].transform.parent);
		Assert.True(GameObject.Find("SoundCutting").audio.isPlaying);

		Engine.Release();
		Assert.False(Playing("LeatherParticle"));
		Assert.True(Playing("BallParticle"));
	}
}
