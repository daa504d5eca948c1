// Stand-in for the AdMob plug-in, not the ad service: each call writes itself and its arguments to the console.
using UnityEngine;

public enum AdMobBanner { SMART_BANNER }
public enum AdMobLocation { BOTTOM_CENTER }

public static class AdMob
{
	public static void init(string androidId, string iosId) => Debug.Log($"AdMob.init {androidId} {iosId}");
	public static void createBanner(string androidId, string iosId, AdMobBanner size, AdMobLocation location)
		=> Debug.Log($"AdMob.createBanner {androidId} {iosId} {size} {location}");
	public static void requestInterstital(string androidId, string iosId) => Debug.Log($"AdMob.requestInterstital {androidId} {iosId}");
	public static void displayInterstital() => Debug.Log("AdMob.displayInterstital");
}
