/*
 * Checks the store scene against the billing manager's static events. Button clicks ask the store
 * for a purchase, and answers raised through reflection unlock preference keys by kind. A
 * destroyed store stops reacting to answers. Other tests cover the back key, the single background
 * sound, the store music, the close animation and the swinging buy buttons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class StoreTests : SceneTest
{
	/// <summary>
	/// Answers as the store would; the stand-in itself only ever answers unpaid.
	/// </summary>
	static void Answer(string answer, params object[] args)
	{
		// Reads the private static delegate field behind the named event and invokes every
		// subscriber with args. A null field means nobody subscribed, so nothing runs.
		Delegate handlers = (Delegate)typeof(GoogleIABManager).GetField(answer, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		if (handlers != null) handlers.DynamicInvoke(args);
	}

	static string[] UnlockedKinds()
	{
		// Cuts each pref key to its prefix up to and including the first underscore, so
		// FLAG_3_LOCKED becomes FLAG_. A key without an underscore gives an empty string.
		// Duplicates are removed and the result is sorted, so the number of keys per kind does not
		// matter.
		return Engine.Prefs.Select(p => p.Key.Substring(0, p.Key.IndexOf('_') + 1)).Distinct().OrderBy(k => k).ToArray();
	}

	[Theory]
	[InlineData("Buy_All_ButtonClick", "unlock_all", "All Unlock")]
	[InlineData("Buy_Paint_ButtonClick", "unlock_paints", "Fruit Unlock")]
	[InlineData("Buy_Flag_ButtonClick", "unlock_flag", "Topping Unlock")]
	[InlineData("Buy_Sticker_ButtonClick", "unlock_sticker", "Sprinkle Unlock")]
	public void BuyButtonAsksTheStoreAndTheUnpaidAnswerUnlocksNothing(string button, string sku, string analyticsEvent)
	{
		Scenes.Build("store", false);
		Engine.Frame();
		string failure = null;
		Action<string> failed = error => failure = error;
		// The handler is removed in finally so it cannot leak into later tests through the static
		// event.
		GoogleIABManager.purchaseFailedEvent += failed;
		try
		{
			GameObject.Find("StoreScene").SendMessage(button);
		}
		finally
		{
			GoogleIABManager.purchaseFailedEvent -= failed;
		}
		// The unpaid answer arrives as a failure whose message names the sku, and no pref may have
		// been written.
		Assert.Contains(sku, failure);
		Assert.Equal(analyticsEvent, FlurryAgent.Instance.events.Last());
		Assert.Empty(Engine.Prefs);
	}

	[Theory]
	[InlineData("unlock_all", "FLAG_ PAINT_ STICKER_")]
	[InlineData("unlock_flag", "FLAG_")]
	[InlineData("unlock_sticker", "STICKER_")]
	[InlineData("unlock_paints", "PAINT_")]
	public void PaidPurchaseUnlocksThatSkusItems(string sku, string kinds)
	{
		Scenes.Build("store", false);
		Engine.Frame();
		Answer("purchaseSucceededEvent", new GooglePurchase { productId = sku });
		// Expected kinds are space-separated and already in the sorted order that UnlockedKinds
		// returns.
		Assert.Equal(kinds.Split(' '), UnlockedKinds());
	}

	[Fact]
	public void InventoryUnlocksEachPurchaseAndConsumes()
	{
		Scenes.Build("store", false);
		Engine.Frame();
		int consumed = 0;
		// Each consume attempt ends in the failure event here, so counting failures counts
		// consumes: two purchases give 2.
		Action<string> consumeFailed = error => consumed++;
		GoogleIABManager.consumePurchaseFailedEvent += consumeFailed;
		try
		{
			List<GooglePurchase> purchases = new List<GooglePurchase>
			{
				new GooglePurchase { productId = "unlock_flag" },
				new GooglePurchase { productId = "unlock_paints" },
			};
			// The sku details list is empty; only the purchases drive the unlocking.
			Answer("queryInventorySucceededEvent", purchases, new List<GoogleSkuInfo>());
		}
		finally
		{
			GoogleIABManager.consumePurchaseFailedEvent -= consumeFailed;
		}
		Assert.Equal(new[] { "FLAG_", "PAINT_" }, UnlockedKinds());
		Assert.Equal(2, consumed);
	}

	[Fact]
	public void AnswersReachNoHandlerOnceTheStoreIsGone()
	{
		Scenes.Build("store", false);
		Engine.Frame();
		// Destroy takes effect at the end of the frame, so the handlers count as gone only after
		// the next Engine.Frame.
		UnityEngine.Object.Destroy(GameObject.Find("StoreScene"));
		Engine.Frame();
		Answer("purchaseSucceededEvent", new GooglePurchase { productId = "unlock_all" });
		Assert.Empty(Engine.Prefs);
	}

	[Fact]
	public void BackKeyLoadsTheSceneToGoBackToAndKeepsOnlyTheBackgroundSound()
	{
		Scenes.Build("store", false);
		// Scene 3 is where the back key should return; the wait lets the scene settle before the
		// key is held.
		GameManager.Instance.i_SceneNo = 3;
		Engine.Wait(0.5f);
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// The level load shows up only as console text, so output is captured and the console is
		// restored in finally.
		Console.SetOut(output);
		try
		{
			Engine.Hold(KeyCode.Escape);
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.Contains("loads level 3", output.ToString());
		// After the load only BgSound remains, which shows it survives scene changes.
		Assert.Equal(new[] { "BgSound" }, Engine.Objects.Select(o => o.name));
	}

	[Fact]
	public void SecondBackgroundSoundDestroysItself()
	{
		Scenes.Build("store", false);
		GameObject second = new GameObject("BgSound2");
		second.AddComponent<AudioSource>();
		second.AddComponent<BgSoundController>();
		// One frame is enough for the duplicate controller to see the existing Instance and
		// destroy its own object.
		Engine.Frame();
		Assert.Null(GameObject.Find("BgSound2"));
		Assert.Same(GameObject.Find("BgSound").GetComponent<BgSoundController>(), BgSoundController.Instance);
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(5, false)]
	public void StoreMusicPlaysOnlyFromSceneOne(int sceneNo, bool plays)
	{
		// The scene number is set before the build so the store can read it when it starts.
		GameManager.Instance.i_SceneNo = sceneNo;
		Scenes.Build("store", false);
		Engine.Frame();
		Assert.Equal(plays, GameObject.Find("StoreSound").audio.isPlaying);
	}

	[Fact]
	public void CrossButtonTakesTheStoreAway()
	{
		Scenes.Build("store", false);
		// After 1.2 s the store has raised the game to y 4.8. Closing reverses this within 1 s and
		// drops the store back to y -4.8.
		Engine.Wait(1.2f);
		AssertAt(0f, 4.8f, PositionOf("MainGameObject"));
		GameObject.Find("StoreScene").SendMessage("CrossButtonUp");
		Engine.Wait(1f);
		AssertAt(0f, 0f, PositionOf("MainGameObject"));
		AssertAt(0f, -4.8f, PositionOf("StoreScene"));
	}

	[Fact]
	public void ButtonsSwingBetweenFiveAndMinusFiveDegrees()
	{
		Scenes.Build("store", false);
		List<float> angles = new List<float>();
		// Samples the angle over 50 frames so that both ends of the swing are caught. The bounds
		// allow up to 0.5 degrees short of each limit.
		for (int i = 0; i < 50; i++)
		{
			Engine.Frame();
			angles.Add(GameObject.Find("BuyAll").transform.eulerAngles.z);
		}
		Assert.InRange(angles.Min(), -5.001f, -4.5f);
		Assert.InRange(angles.Max(), 4.5f, 5.001f);
	}
}
