// Does the engine's part, which Unity would do: builds what the game's scenes hold with the real
// scripts on the stand-in engine in stubs/, sets the fields that the Inspector sets, calls Start,
// Update and OnTriggerEnter as the engine does and presses the buttons.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public static class Scene
{
	/// <summary>
	/// Takes the mission number first, then checkpoint indices in the order the horse enters them.
	/// For example, "3 0 1 2" shows mission 3's text and drives the horse through all three
	/// checkpoints in turn. A non-numeric argument makes int.Parse throw, and an index outside 0 to
	/// 2 makes Enter throw.
	/// </summary>
	public static void Main(string[] args)
	{
		if (args.Length == 0)
		{
			Console.WriteLine("usage: dotnet run --project example -- MISSION CHECKPOINT...");
			return;
		}
		Console.WriteLine("Mission objective: " + new MissionScene().Frame(int.Parse(args[0])));
		CourseScene course = new CourseScene();
		foreach (string point in args.Skip(1))
		{
			course.Enter(int.Parse(point), course.horse);
			Console.WriteLine("Horse enters checkpoint " + point + ": " + course.State());
		}
		Console.WriteLine("Store: Cash " + BuyCash());
		Console.WriteLine("Ad button: an ad is showing: " + ShowAd());
		GameObject[] persistent = StartPersistentObjects();
		// These comparisons use the engine Object's == operator, so an object destroyed by its own
		// script reads as null.
		Console.WriteLine("Persistent object: first kept: " + (persistent[0] != null) + ", second destroyed: " + (persistent[1] == null));
		Menu1 loadingScreen = TapToContinue();
		Console.WriteLine("Tap to continue: level 1 loads: " + (TaptoContinue.async1 != null) + ", loading screen shows: " + loadingScreen.isOpen);
	}

	/// <summary>
	/// Runs the three purchases once each on a new Store, then reads Cash back. PlayerPrefs is
	/// static, so the result also includes cash credited by earlier calls in the same process.
	/// </summary>
	public static int BuyCash()
	{
		Store store = new GameObject("Store").AddComponent<Store>();
		store.FirstInapp();
		store.SecondInapp();
		store.ThirdInApp();
		return PlayerPrefs.GetInt("Cash");
	}

	public static bool ShowAd()
	{
		new GameObject("Ad Button").AddComponent<ShowAds>().showAdsNow();
		// The result comes from the static isShowing flag, which stays set once any call has shown
		// an ad.
		return Advertisement.isShowing;
	}

	public static GameObject[] StartPersistentObjects()
	{
		GameObject[] objects = { new GameObject("Persistent"), new GameObject("Persistent (next scene)") };
		// Start is sent in array order, so the first scene's object starts before the next scene's
		// copy, as the engine would do.
		foreach (GameObject obj in objects)
		{
			obj.AddComponent<DontDestroyOnLoad1>();
			obj.SendMessage("Start");
		}
		return objects;
	}

	public static Menu1 TapToContinue()
	{
		Menu1 loadingScreen = new GameObject("Loading Screen").AddComponent<Menu1>();
		// The screen starts hidden, so the isOpen value read afterwards shows whether LoadMenu
		// opened it.
		loadingScreen.gameObject.SetActive(false);
		TaptoContinue tap = new GameObject("Tap to Continue").AddComponent<TaptoContinue>();
		tap.LoadingScreen = loadingScreen;
		tap.LoadMenu();
		return loadingScreen;
	}
}

/// <summary>
/// Builds the mission text object. The Text component is added before the script, and Start is sent
/// only once both components are present.
/// </summary>
public class MissionScene
{
	public readonly GameObject missionText = new GameObject("Mission Text");

	public MissionScene()
	{
		missionText.AddComponent<Text>();
		missionText.AddComponent<MissionObjectiveText>();
		missionText.SendMessage("Start");
	}

	/// <summary>
	/// Simulates one frame: it stores the mission number, sends Update once and returns whatever
	/// the Text holds afterwards.
	/// </summary>
	public string Frame(int mission)
	{
		PlayerPrefs.SetInt("MissionSelected", mission);
		missionText.SendMessage("Update");
		return missionText.GetComponent<Text>().text;
	}
}

public class CourseScene
{
	/// <summary>
	/// The horse carries a Collider so that Enter can pass it as the trigger argument; a rider
	/// without one would pass null.
	/// </summary>
	public readonly GameObject horse = new GameObject("Horse") { tag = "Horse" };
	readonly CheckPoints course;

	public CourseScene()
	{
		horse.AddComponent<Collider>();
		course = new GameObject("Course").AddComponent<CheckPoints>();
		// The materials are named so that State can report each checkpoint's colour by name.
		course.green = new Material { name = "green" };
		course.orange = new Material { name = "orange" };
		course.finalPoints = new GameObject("Final Point");
		AudioClip sound = new AudioClip { name = "checkpoint sound" };
		GameObject[] checkPoints = new GameObject[3];
		// Each checkpoint is a parent holding a single trigger child, reached later through
		// GetChild(0). Each trigger points back to the course object through mainObject.
		for (int i = 0; i < checkPoints.Length; i++)
		{
			checkPoints[i] = new GameObject("Checkpoint " + i);
			GameObject trigger = new GameObject("Checkpoint " + i + " trigger");
			trigger.transform.parent = checkPoints[i].transform;
			trigger.AddComponent<Renderer>();
			trigger.AddComponent<AudioSource>();
			CheckPointAchieved achieved = trigger.AddComponent<CheckPointAchieved>();
			achieved.mainObject = course.gameObject;
			achieved.checkPointSound = sound;
		}
		course.checkPoints = checkPoints;
		// Start is sent only after checkPoints is assigned, as the Inspector would have set it
		// before the scene starts.
		course.gameObject.SendMessage("Start");
	}

	public void Enter(int checkPoint, GameObject rider)
	{
		course.checkPoints[checkPoint].transform.GetChild(0).gameObject.SendMessage("OnTriggerEnter", rider.GetComponent<Collider>());
	}

	public string State()
	{
		return string.Join(", ", course.checkPoints.Select(point =>
		{
			GameObject trigger = point.transform.GetChild(0).gameObject;
			// A destroyed trigger compares equal to null and reads as "passed". Otherwise the
			// renderer's material name is shown; a fresh course reads "green, orange, orange;
			// final point shows: False".
			return trigger == null ? "passed" : trigger.GetComponent<Renderer>().material.name;
		})) + "; final point shows: " + course.finalPoints.activeSelf;
	}
}
