/*
 * Makes the last awakened component reachable as Inst, adds coins to the stored Coins total, and
 * resumes time.
 */
using UnityEngine;

public class AssignReward : MonoBehaviour {

	public static AssignReward Inst;

	void Awake () {
		Inst = this;
	}

	public void GetCoins (int coins) {
		PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") + coins);
	}

	// Resumes the paused level.
	public void ContinuePlay () {
		Time.timeScale = 1;
	}
}
