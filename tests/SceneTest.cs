using System.Reflection;
using UnityEngine;
using Xunit;

// The engine and GameManager are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a cleared engine and a fresh GameManager.
/// </summary>
public abstract class SceneTest
{
	protected SceneTest()
	{
		Engine.Reset();
		typeof(GameManager).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
	}

	protected static Vector3 PositionOf(string name)
	{
		return GameObject.Find(name).transform.position;
	}

	protected static void AssertAt(float x, float y, Vector3 position)
	{
		Assert.Equal(x, position.x, 3);
		Assert.Equal(y, position.y, 3);
	}
}
