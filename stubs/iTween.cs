// Replacement for the iTween plug-in: linear tweens of position, scale and rotation, run frame by
// frame by a component on the tweened object.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum LoopType { none, pingPong }
	public enum EaseType { linear }

	string kind;
	Vector3 from, to;
	float duration, elapsed;
	bool running, pingPong;
	string oncomplete;
	GameObject oncompletetarget;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		Launch(target, "move", args);
	}

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		Launch(target, "move", Hash("x", position.x, "y", position.y, "z", position.z, "time", time));
	}

	public static void ScaleTo(GameObject target, Hashtable args)
	{
		Launch(target, "scale", args);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	/// <summary>
	/// "amount" is in whole turns: 0.5 is 180 degrees.
	/// </summary>
	public static void RotateBy(GameObject target, Hashtable args)
	{
		Launch(target, "rotate", args);
	}

	/// <summary>
	/// A new tween of the same kind on the object replaces the old one, from where the object now
	/// is. Axes not named keep their value.
	/// </summary>
	static void Launch(GameObject target, string kind, Hashtable args)
	{
		iTween tween = null;
		foreach (Component component in target.components)
			if (component is iTween && ((iTween)component).kind == kind) tween = (iTween)component;
		if (tween == null)
		{
			tween = target.AddComponent<iTween>();
			tween.kind = kind;
		}
		tween.from = tween.to = tween.Value;
		if (args.Contains("x")) tween.to.x = Convert.ToSingle(args["x"]);
		if (args.Contains("y")) tween.to.y = Convert.ToSingle(args["y"]);
		if (args.Contains("z")) tween.to.z = Convert.ToSingle(args["z"]);
		if (args.Contains("amount")) tween.to = tween.from + (Vector3)args["amount"] * 360f;
		tween.duration = args.Contains("time") ? Convert.ToSingle(args["time"]) : 1f;
		if (args.Contains("speed"))
		{
			Vector3 way = tween.to - tween.from;
			tween.duration = (float)Math.Sqrt(way.x * way.x + way.y * way.y + way.z * way.z) / Convert.ToSingle(args["speed"]);
		}
		tween.pingPong = args.Contains("loopType") && args["loopType"].ToString() == "pingPong";
		tween.oncomplete = args["oncomplete"] as string;
		tween.oncompletetarget = args.Contains("oncompletetarget") ? (GameObject)args["oncompletetarget"] : target;
		tween.elapsed = 0;
		tween.running = true;
	}

	Vector3 Value
	{
		get
		{
			if (kind == "move") return transform.position;
			return kind == "scale" ? transform.localScale : transform.eulerAngles;
		}
		set
		{
			if (kind == "move") transform.position = value;
			else if (kind == "scale") transform.localScale = value;
			else transform.eulerAngles = value;
		}
	}

	/// <summary>
	/// Linear; pingPong goes back and forth until replaced, and sends no oncomplete.
	/// </summary>
	void Update()
	{
		if (!running) return;
		elapsed += Time.deltaTime;
		float part = duration > 0 ? elapsed / duration : 1f;
		if (pingPong)
		{
			part %= 2;
			Value = from + (to - from) * (part <= 1 ? part : 2 - part);
			return;
		}
		if (part < 0.9999f)
		{
			Value = from + (to - from) * part;
			return;
		}
		Value = to;
		running = false;
		if (oncomplete != null) oncompletetarget.SendMessage(oncomplete);
	}
}
