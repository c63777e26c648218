// The start: does the engine's part for the title scene and prints what happened.
// `dotnet run --project example` lets the radio and bazooka sequence run until it loads level 9;
// `dotnet run --project example -- touch` touches the title button instead.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Engine.Reset();
		reftitle title = (reftitle)new GameObject("Main Camera").AddComponent(typeof(reftitle));
		reftitleupd finalPoint = (reftitleupd)new GameObject("FinalPoint").AddComponent(typeof(reftitleupd));
		title.FinalPoint = finalPoint.transform;
		Engine.Fill(finalPoint);
		finalPoint.IsVintVersion = 2;
		GameObject player = new GameObject("Player");
		player.AddComponent(typeof(ThirdPersonStatus));
		Engine.Enter((Collider)player.AddComponent(typeof(Collider)), finalPoint);

		if (args.Length > 0 && args[0] == "touch")
		{
			Engine.Touch(Screen.width * 0.62f, Screen.height * 0.6f);
		}
		while (Application.loadedLevel == -1 && Time.time < 120)
		{
			Engine.Frame();
		}

		foreach (string line in new System.Collections.Generic.SortedSet<string>(Engine.Log))
		{
			Console.WriteLine("logged " + Engine.Log.FindAll(l => l == line).Count + " times: " + line);
		}
		Console.WriteLine("IsVintVersion " + finalPoint.IsVintVersion + " at " + Time.time.ToString("0.00") + " s");
		Console.WriteLine("level asked for: " + Application.loadedLevel);
	}
}
