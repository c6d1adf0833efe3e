// Stand-in for the Flurry analytics service: it prints each event and keeps the names in order.
using System;
using System.Collections.Generic;

public class FlurryAgent
{
	public static readonly FlurryAgent Instance = new FlurryAgent();
	public readonly List<string> events = new List<string>();

	public void logEvent(string eventName)
	{
		Console.WriteLine("event " + eventName);
		events.Add(eventName);
	}
}
