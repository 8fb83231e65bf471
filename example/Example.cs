/*
 * Fills a shared static dictionary with named, wired game objects, then turns each console line
 * into a message sent to the named object's components; the tests reuse BuildScene and the
 * dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Does the engine's part: builds the scene, sends Awake, OnEnable and Start, then relays each input
/// line "Object Message [value]" to an object, as a touch or the ad plug-in would.
/// </summary>
public class Example
{
	public static Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

	static void Main(string[] args)
	{
		// The first argument must spell a RuntimePlatform member exactly, or Enum.Parse throws.
		Application.platform = args.Length > 0
			? (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[0]) : RuntimePlatform.Android;
		BuildScene();

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// A count of 3 keeps spaces in the value: "Admob onErrorReasonEvent No fill" passes
			// "No fill".
			string[] parts = line.Split(' ', 3);
			int number;
			// Text like "7" arrives as an int, other text as a string.
			object value = parts.Length < 3 ? null : int.TryParse(parts[2], out number) ? number : parts[2];
			if (objects.ContainsKey(parts[0]))
				objects[parts[0]].SendMessage(parts[1], value);
			else
				Console.WriteLine("No object named " + parts[0]);
		}
	}

	public static void BuildScene()
	{
		objects.Clear();
		Add("Admob").AddComponent<AdMob>();
		Add("AdNetwork").AddComponent<AdNetwork>();

		VehicalManager vehicals = Add("Vehicles").AddComponent<VehicalManager>();
		vehicals.currentVehical = Add("Truck");
		vehicals.currentVehical.rigidbody = new Rigidbody();
		vehicals.vehicals = new[] { vehicals.currentVehical };

		failScript fail = Add("Fail").AddComponent<failScript>();
		fail.restart = Add("Restart").AddComponent<DialogButton>();
		fail.back = Add("FailBack").AddComponent<DialogButton>();

		successScript success = Add("Success").AddComponent<successScript>();
		success.next = Add("Next").AddComponent<DialogButton>();
		success.back = Add("SuccessBack").AddComponent<DialogButton>();

		// Awake and OnEnable ran inside AddComponent, before the fields above were set, so Start,
		// sent once every object exists, is the first call that sees them.
		foreach (GameObject gameObject in objects.Values)
			gameObject.SendMessage("Start");
	}

	static GameObject Add(string name)
	{
		return objects[name] = new GameObject(name);
	}
}
