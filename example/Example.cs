// The start: does the Unity player's part. It builds the scene's object, then passes on each line of standard input
// as Unity and the plug-ins would.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example {

	public static CallBAcksVideoInapps BuildScene () {
		GameObject scene = new GameObject ("CallBacks");
		scene.AddComponent<GirlGameConfigs> ();
		scene.AddComponent<AssignReward> ();
		scene.AddComponent<InitScriptName.InitScript> ();
		scene.AddComponent<DontDestroyOnLoad> ();
		return scene.AddComponent<CallBAcksVideoInapps> ();
	}

	public static void Main () {
		CallBAcksVideoInapps callBacks = BuildScene ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string[] parts = line.Split (' ', 2);
			if (parts[0] == "LoadScene")
				SceneManager.LoadScene (parts[1]);
			else if (Enum.IsDefined (typeof (GTARewardType), line))
				GirlGameConfigs.currentRewardDetails = Enum.Parse<GTARewardType> (line);
			else {
				var method = typeof (CallBAcksVideoInapps).GetMethod (parts[0]);
				var parameters = method.GetParameters ();
				object[] args = parameters.Length == 0 ? null : new[] { Convert.ChangeType (parts[1], parameters[0].ParameterType) };
				object result = method.Invoke (callBacks, args);
				if (method.ReturnType != typeof (void))
					Console.WriteLine (result);
			}
		}
	}
}
