/*
 * Turns the results of rewarded videos, Google Play purchases and promo-code entry into in-game
 * rewards. Video results are routed by the reward type stored in
 * GirlGameConfigs.currentRewardDetails, and purchases by matching the product id against
 * GirlGameConfigs.mee.skus. Coin rewards from both the video and promo-code paths go through
 * AddCoinsCallBack, which shows a toast and passes the amount to AssignReward.Inst.
 * currentRewardDetails must be set before the video callback arrives, because that value alone
 * decides what is granted.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Prime31;
using UnityEngine.UI;

public class CallBAcksVideoInapps : MonoBehaviour
{
    public void VideoWatchedCallBacks(bool watchedFully = true)
    {
		Debug.LogError("VideoWatchedCallBacks="+watchedFully);
		// A video closed before its end grants nothing, whatever the reward type.
		if (!watchedFully)
			return;
		if (GirlGameConfigs.currentRewardDetails == GTARewardType.comingsoon)
        {
            AddCoinsCallBack(GirlGameConfigs.mee.videoRewardCoinsToAdd);
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.videoRewardCoinsDouble)
        {
			// The double-coins reward grants twice the configured amount, so 50 becomes 100.
			AddCoinsCallBack(GirlGameConfigs.mee.videoRewardCoinsToAdd * 2);
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.unlockWeapon)
        {
			
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.unlockmissions)
        {
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.fullhealthresume)
        {
			// This reward type resumes the current play session through AssignReward instead of
			// granting coins.
			AssignReward.Inst.ContinuePlay();
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.doublescore)
        {
			
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.x2coins)
        {
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.x2coinsLevelFail)
        {
		}
        else if (GirlGameConfigs.currentRewardDetails == GTARewardType.fullhealthresume1)
        { 
		}
        
    }

	#region Inapp
    public void InappSuccessCallBacks(GooglePurchase purchase )
	{
		Debug.LogError("InappSuccessCallBacks");
		// Products are checked in sku order and the first match wins. An id that matches no sku
		// and not discountID does nothing beyond the log line, and checking it reads indexes 0 to
		// 8, so the sku list must hold at least nine entries.
		if (purchase.productId == GirlGameConfigs.mee.skus[0])
        { 
            Debug.Log ("Removed Ads.done.");
            // The no-ads flag is saved in PlayerPrefs so it survives a restart, while no4Popups
            // applies it to the running session.
            PlayerPrefs.SetString(GirlGameConfigs.NoAdsDone, "true");
			GirlGameConfigs.no4Popups = true;
		}
        else if (purchase.productId == GirlGameConfigs.mee.skus[1])
        {
			
			Debug.Log("Unlock your product here");
			// Skus 1 to 4 grant gem packs of 25, 100, 200 and 500.
			InitScriptName.InitScript.Instance.AddGems(25);

        }
        else if (purchase.productId == GirlGameConfigs.mee.skus[2])
        {
			
			Debug.Log("Unlock your product here");
			InitScriptName.InitScript.Instance.AddGems(100);
		}
        else if (purchase.productId == GirlGameConfigs.mee.skus[3])
        {
			
			Debug.Log("Unlock your product here");
			InitScriptName.InitScript.Instance.AddGems(200);
		}

        else if (purchase.productId == GirlGameConfigs.mee.skus[4])
        {
			
			Debug.Log("Unlock your product here");
			InitScriptName.InitScript.Instance.AddGems(500);
		}
        else if (purchase.productId == GirlGameConfigs.mee.skus[5])
        {
			Debug.Log("Unlock your product here");
			
		}
        else if (purchase.productId == GirlGameConfigs.mee.skus[6])
        {
			Debug.Log("Unlock your product here");
		}

        else if (purchase.productId == GirlGameConfigs.mee.skus[7])
        {
			Debug.Log("Unlock your product here");
		}

        else if (purchase.productId == GirlGameConfigs.mee.skus[8])
        {
			Debug.Log("Unlock your product here");
		}
        else if (purchase.productId == GirlGameConfigs.discountID)
        {
			Debug.Log("Unlock Pro.done............Discount Rewards hear");

        }
	}
	#endregion

	#region InitCallBacks

    public static bool isPlayer_In_Ingame() {
		Debug.LogError ("isPlayer_In_Ingame Working?");
			// Only an active scene named exactly "Level 1" counts as in-game; every other scene
			// returns false.
			if (SceneManager.GetActiveScene().name == "Level 1")
			{
				return true;
			}
			return false;
		
		
	}
    
    public void showRotationAds_Start() {
		Debug.Log("showRotationAds_Start=" + GirlGameConfigs.currentPageType);
		
	}

	public void showRotationAds_End()
    {
		Debug.Log ("showRotationAds_End = " + GirlGameConfigs.currentPageType);

	}

    #endregion
    public void AddCoinsCallBack(int addedcoins) { 
		GirlGameConfigs.jarToast ("Coins added... " + addedcoins);
		AssignReward.Inst.GetCoins (addedcoins);
	}
	#region PromoCodeCallBack
	public void onPromoCodeCallBack(string data) {
        if (data == "yes") {

			// An absent or empty stored value means no code has been redeemed yet, so the 500-coin
			// grant happens at most once for the saved PlayerPrefs.
			if (String.IsNullOrEmpty (PlayerPrefs.GetString ("IsPromocodeUsed", String.Empty))) {

				PlayerPrefs.SetString ("IsPromocodeUsed", "Used");
				GirlGameConfigs.jarToast ("Successfully Promo Code activated..!");
				AddCoinsCallBack (500);
			} else {
				GirlGameConfigs.jarToast ("Promo Code already used..!");
			}

        }else if (data != "bribevia393") {
			GirlGameConfigs.jarToast ("Promo Code Invalid..!");
		}
        if (data == "bribevia393")
        {
			
			// Stores 550 under UnlockedL. The change does not reach the screen already open, so
			// the toast asks the player to leave and return.
			PlayerPrefs.SetInt("UnlockedL", 550);

			GirlGameConfigs.jarToast("All Level Unlocked...Go to menu and come back..");
		}
	}
	#endregion
}
