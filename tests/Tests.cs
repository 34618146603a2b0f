/*
 * Exercises the component that Example.BuildScene returns, checking results through stored
 * preferences, statics, the scene name and captured console output. Each fact gets cleared
 * preferences and a new scene, but statics such as Time.timeScale, no4Popups and currentPageType
 * carry over, so facts that read them set them first.
 */
using System;
using System.IO;
using Prime31;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class, so that no two tests use the shared statics at once.
public class Tests {

	CallBAcksVideoInapps callBacks;

	public Tests () {
		PlayerPrefs.DeleteAll ();
		callBacks = Example.BuildScene ();
	}

	void Video (GTARewardType reward, bool watchedFully = true) {
		GirlGameConfigs.currentRewardDetails = reward;
		callBacks.VideoWatchedCallBacks (watchedFully);
	}

	[Fact]
	public void VideoReward () {
		int coins = GirlGameConfigs.mee.videoRewardCoinsToAdd;
		Video (GTARewardType.comingsoon, false);
		Assert.Equal (0, PlayerPrefs.GetInt ("Coins"));
		Video (GTARewardType.comingsoon);
		Assert.Equal (coins, PlayerPrefs.GetInt ("Coins"));
		Video (GTARewardType.videoRewardCoinsDouble);
		// With the default 100, the unfinished video adds 0 and comingsoon adds 100; the doubled
		// reward then adds 200, for 300.
		Assert.Equal (3 * coins, PlayerPrefs.GetInt ("Coins"));
		// Pausing first lets the assertion show that the resume reward set the time scale back to
		// 1.
		Time.timeScale = 0;
		Video (GTARewardType.fullhealthresume);
		Assert.Equal (1, Time.timeScale);
	}

	void Buy (int sku) {
		callBacks.InappSuccessCallBacks (new GooglePurchase { productId = GirlGameConfigs.mee.skus[sku] });
	}

	[Fact]
	public void Purchase () {
		GirlGameConfigs.no4Popups = false;
		// skus[0] is removeads, so it should store NoAdsDone as the string true and set no4Popups.
		Buy (0);
		Assert.Equal ("true", PlayerPrefs.GetString (GirlGameConfigs.NoAdsDone, ""));
		Assert.True (GirlGameConfigs.no4Popups);
		Buy (1);
		Buy (3);
		// gems25 and gems200 give 25 + 200 = 225, counted from zero because preferences were
		// cleared.
		Assert.Equal (225, PlayerPrefs.GetInt ("Gems"));
	}

	[Fact]
	public void PromoCode () {
		callBacks.onPromoCodeCallBack ("yes");
		Assert.Equal ("Used", PlayerPrefs.GetString ("IsPromocodeUsed", ""));
		Assert.Equal (500, PlayerPrefs.GetInt ("Coins"));
		callBacks.onPromoCodeCallBack ("bribevia393");
		Assert.Equal (550, PlayerPrefs.GetInt ("UnlockedL"));
	}

	[Fact]
	public void InGameQuestion () {
		SceneManager.LoadScene ("Menu");
		Assert.False (CallBAcksVideoInapps.isPlayer_In_Ingame ());
		SceneManager.LoadScene ("Level 1");
		Assert.True (CallBAcksVideoInapps.isPlayer_In_Ingame ());
	}

	[Fact]
	public void RotationAdsLogThePageType () {
		StringWriter log = new StringWriter ();
		TextWriter console = Console.Out;
		// Output goes to a buffer while the two calls log, and is restored before the assertion.
		Console.SetOut (log);
		GirlGameConfigs.currentPageType = "Shop";
		callBacks.showRotationAds_Start ();
		callBacks.showRotationAds_End ();
		Console.SetOut (console);
		Assert.Contains ("showRotationAds_Start=Shop\nshowRotationAds_End = Shop", log.ToString ());
	}

	[Fact]
	public void DontDestroyOnLoadKeepsItsObject () {
		// keptOnLoad is set only by the stub's Object.DontDestroyOnLoad, so this shows the scene's
		// component called it.
		Assert.True (callBacks.gameObject.keptOnLoad);
	}
}
