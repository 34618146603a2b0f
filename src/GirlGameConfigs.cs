using UnityEngine;

public class GirlGameConfigs : MonoBehaviour {

	public static GirlGameConfigs mee;
	public static GTARewardType currentRewardDetails;
	public static string currentPageType;
	public static bool no4Popups;
	public static string discountID = "discount";
	public const string NoAdsDone = "NoAdsDone";

	public int videoRewardCoinsToAdd = 100;
	public string[] skus = { "removeads", "gems25", "gems100", "gems200", "gems500", "product5", "product6", "product7", "product8" };

	void Awake () {
		mee = this;
	}

	// Shows a short message to the player; with no device here, on the console.
	public static void jarToast (string message) {
		Debug.Log (message);
	}
}
