/*
 * Makes the last awakened component reachable as Instance and adds gems to the stored Gems total.
 */
using UnityEngine;

namespace InitScriptName {

	public class InitScript : MonoBehaviour {

		public static InitScript Instance;

		void Awake () {
			Instance = this;
		}

		public void AddGems (int gems) {
			PlayerPrefs.SetInt ("Gems", PlayerPrefs.GetInt ("Gems") + gems);
		}
	}
}
