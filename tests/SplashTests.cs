/*
 * Drives the splash scene on the engine's simulated clock. It checks the football animation, the
 * later forward move of the game and the first-run preference setup, which a reload must leave
 * untouched.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SplashTests : SceneTest
{
	[Fact]
	public void SplashAnimatesTheFootballThenMovesTheGameForward()
	{
		Scenes.Build("splash", false);
		Engine.Wait(2.3f);
		Transform football = GameObject.Find("Sp_Football").transform;
		Assert.Equal(180f, football.eulerAngles.z, 3);
		Assert.Equal(0.5f, football.localScale.x, 3);
		Assert.Equal(0f, PositionOf("MainGameObject").x);
		// At 5 s in total the game has made one full forward move, to x -8.
		Engine.Wait(2.7f);
		Assert.Equal(-8f, PositionOf("MainGameObject").x);
		Assert.Null(GameObject.Find("Brokenscreen"));
		Assert.Equal(46, Engine.Prefs.Count());
		Assert.True(PlayerPrefsX.GetBool("isFirstTime", false));
		Assert.Equal(0, PlayerPrefs.GetInt("PAINT_15_LOCKED", 1));
	}

	[Fact]
	public void FirstRunSetupDoesNotRunAgain()
	{
		Scenes.Build("splash", false);
		Engine.Wait(0.1f);
		// Locks one flag again after setup. If the second build ran setup again, it would
		// overwrite the flag.
		PlayerPrefsX.SetBool("FLAG_3_LOCKED", true);
		Application.LoadLevel(0);
		Engine.Frame();
		Scenes.Build("splash", false);
		Engine.Wait(0.1f);
		Assert.True(PlayerPrefsX.GetBool("FLAG_3_LOCKED", false));
	}
}
