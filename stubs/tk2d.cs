// Stand-in for 2D Toolkit's sprite classes (a renderer, not rebuilt): an animation prints that it
// plays, lasts one second of frames and then reports that it is complete; a sprite holds its colour.
using System;
using UnityEngine;

public class tk2dSpriteAnimator : MonoBehaviour
{
	public Action<tk2dSpriteAnimator, tk2dSpriteAnimationClip> AnimationCompleted;
	int framesLeft;

	public bool Playing { get { return framesLeft > 0; } }

	public void Play()
	{
		Console.WriteLine(gameObject.name + ": animation plays");
		framesLeft = Engine.FramesIn(1f);
	}

	void Update()
	{
		if (framesLeft > 0 && --framesLeft == 0 && AnimationCompleted != null)
			AnimationCompleted(this, new tk2dSpriteAnimationClip());
	}
}

public class tk2dSpriteAnimationClip
{
}

public class tk2dSprite : MonoBehaviour
{
	public Color color;
}
