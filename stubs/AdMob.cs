// Stand-in for the AdMob ad service, which cannot run here: it shows no ad and only logs that an
// interstitial was asked for.
using UnityEngine;

public static class AdMob {

	public static void StartAdMob () {
		Debug.Log("AdMob stand-in: an interstitial ad was asked for");
	}
}
