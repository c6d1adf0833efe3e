using UnityEngine;

/// <summary>
/// Lays out the game's scenes in code, as the engine's scene files would, with no art, and hands
/// GameManager the choices that the game's earlier screens make.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// False for a scene it does not know.
	/// </summary>
	public static bool Build(string scene, bool basketball)
	{
		// This is set before the scene name is checked, so an unknown name still changes the
		// selected ball.
		GameManager.Instance.i_SelectedBall = basketball ? 1 : 2;
		if (scene == "splash")
		{
			Make("Splash", 0, 0).AddComponent<Splash>();
			Drawn("Brokenscreen", 0, 0);
			Drawn("Sp_Player", 0, 0).AddComponent<tk2dSpriteAnimator>();
			Drawn("Sp_Football", 0, 0);
			Make("MainGameObject", 0, 0);
			Sound("BgSound").AddComponent<BgSoundController>();
		}
		else if (scene == "pump")
		{
			GameObject pipe = Drawn("pipe", 0, 0);
			pipe.AddComponent<Drag>();
			pipe.AddComponent<tk2dSpriteAnimator>();
			GameManager.Instance.PumpFootballFirst = Drawn("PumpFootballFirst", -2, -1);
			GameManager.Instance.PumpFootballFirst.AddComponent<tk2dSpriteAnimator>();
			GameManager.Instance.PumpFootballSecond = Drawn("PumpFootballSecond", 2, -1);
			GameManager.Instance.PumpFootballSecond.AddComponent<tk2dSpriteAnimator>();
			Sound("SoundAir");
			Particles("BallParticle");
		}
		else if (scene == "puzzle")
		{
			GameManager.Instance.PuzzleSceneFlag = true;
			for (int i = 0; i < (basketball ? 6 : 12); i++)
			{
				// Football has 12 pieces, Shape0 to Shape11, with shape1 and shape2 in lower case;
				// basketball has 6, ShapeB1 to ShapeB6.
				string name = basketball ? "ShapeB" + (i + 1) : (i == 1 || i == 2 ? "shape" : "Shape") + i;
				// Pieces sit in rows of four, one unit apart, and integer division picks the row:
				// i = 0 sits at (0.5, 1.5) and i = 5 at (1.5, 0.5).
				GameObject piece = Drawn(name, 0.5f + i % 4, 1.5f - i / 4);
				piece.AddComponent<Drag>();
				// A 0.8 box on pieces one unit apart leaves a 0.2 gap between neighbours, so a
				// press hits at most one piece.
				piece.GetComponent<BoxCollider>().size = new Vector3(0.8f, 0.8f, 1);
			}
			Sound("SoundPuzComp");
			Particles("BallParticle");
		}
		else if (scene == "paint")
		{
			Drawn("Brush", 0, 0).AddComponent<DragColor>();
			Make("Ps_MaskClone", 0, 0);
			Drawn("P_DepthMask", 0, -3);
			Sound("SoundPaint");
			Particles("BallParticle");
		}
		else if (scene == "cutter")
		{
			Drawn("Cutter", 0, 0).AddComponent<DragCutter>();
			Make("MaskClones", 0, 0);
			Drawn("Cs_DepthMask", 0, -3);
			Sound("SoundCutting");
			Particles("LeatherParticle");
			Particles("BallParticle");
		}
		else if (scene == "store")
		{
			GameObject main = Make("MainGameObject", 0, 0);
			GameObject store = Make("StoreScene", 0, 0);
			// Setting the parent keeps the world position, so the store stays at the origin.
			store.transform.parent = main.transform;
			store.AddComponent<StoreSound>();
			store.AddComponent<SSTouchScript>();
			Sound("StoreSound");
			Sound("BgSound").AddComponent<BgSoundController>();
			string[] buttons = { "BuyAll", "BuyPaint", "BuyFlag", "BuySticker" };
			for (int i = 0; i < buttons.Length; i++)
			{
				// x = 2i - 3 spreads the four buttons to -3, -1, 1 and 3.
				GameObject button = Drawn(buttons[i], 2 * i - 3, -1);
				button.transform.parent = store.transform;
				button.AddComponent<ButtonEffect>();
			}
			// As the game's store button does.
			Utils.ShowStore();
		}
		else
		{
			return false;
		}
		return true;
	}

	static GameObject Make(string name, float x, float y)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y, 0);
		return gameObject;
	}

	static GameObject Drawn(string name, float x, float y)
	{
		GameObject gameObject = Make(name, x, y);
		gameObject.AddComponent<Renderer>();
		return gameObject;
	}

	static GameObject Sound(string name)
	{
		GameObject gameObject = Make(name, 0, 0);
		gameObject.AddComponent<AudioSource>();
		return gameObject;
	}

	static void Particles(string name)
	{
		Make(name, 0, 0).AddComponent<ParticleSystem>();
	}
}
