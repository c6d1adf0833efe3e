using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Does the engine's part: builds a scene, plays the steps given on the command line, then prints
/// each live object, whether the cursor is hidden, and the saved prefs.
/// </summary>
static class Program
{
	const string Usage = "usage: SCENE [football|basketball] STEPS...\n"
		+ "scenes: splash pump puzzle paint cutter store\n"
		+ "steps: down X Y, drag X Y, up, back, send OBJECT METHOD, wait S";

	static int Main(string[] args)
	{
		int next = 1;
		if (args.Length > 1 && (args[1] == "football" || args[1] == "basketball")) next = 2;
		if (args.Length == 0 || !Scenes.Build(args[0], next == 2 && args[1] == "basketball"))
		{
			Console.Error.WriteLine(Usage);
			return 1;
		}
		while (next < args.Length)
		{
			string step = args[next++];
			if (step == "down") Engine.Press(Number(args[next++]), Number(args[next++]));
			else if (step == "drag") Engine.Move(Number(args[next++]), Number(args[next++]));
			else if (step == "up") Engine.Release();
			else if (step == "back") Engine.Hold(KeyCode.Escape);
			else if (step == "send") GameObject.Find(args[next++]).SendMessage(args[next++]);
			else if (step == "wait") Engine.Wait(Number(args[next++]));
			else
			{
				Console.Error.WriteLine(Usage);
				return 1;
			}
		}
		foreach (GameObject gameObject in Engine.Objects)
		{
			Transform transform = gameObject.transform;
			Console.WriteLine(gameObject.name + " at (" + Text(transform.position.x) + ", " + Text(transform.position.y)
				+ ") rot " + Text(transform.eulerAngles.z) + " scale " + Text(transform.localScale.x)
				+ (gameObject.activeSelf ? "" : " inactive"));
		}
		if (!Screen.showCursor) Console.WriteLine("cursor hidden");
		Console.Write("prefs:");
		foreach (var pref in Engine.Prefs) Console.Write(" " + pref.Key + "=" + pref.Value);
		Console.WriteLine();
		return 0;
	}

	static float Number(string text)
	{
		return float.Parse(text, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Two decimals, with no minus sign on a value that rounds to zero.
	/// </summary>
	static string Text(float value)
	{
		return (Math.Round(value, 2) + 0.0).ToString("0.00", CultureInfo.InvariantCulture);
	}
}
