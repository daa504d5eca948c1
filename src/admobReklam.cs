/*
 * Runs a repeating interstitial ad cycle on an accumulated timer, with a banner and a first ad
 * request only on the menu level.
 */
using UnityEngine;

public class admobReklam : MonoBehaviour {
   public float saniye;
   bool reklamIstenebilir=true;
    // Use this for initialization
    void Start () {
        AdMob.init("pub-0000000000000000", "pub-0000000000000000");
        if (Application.loadedLevelName=="menu")
        {
            AdMob.createBanner("ca-app-pub-0000000000000000/1111111111", "ca-app-pub-0000000000000000/1111111111", AdMobBanner.SMART_BANNER, AdMobLocation.BOTTOM_CENTER);
            AdMob.requestInterstital("ca-app-pub-0000000000000000/2222222222", "ca-app-pub-0000000000000000/2222222222");
            // Starting at 97 skips the 90–97 request window, so the ad just requested is shown
            // about three seconds later.
            saniye = 97;
        }
    }
	
	// Update is called once per frame
	void Update () {

        saniye += Time.deltaTime;

        if (saniye>100)
        {
           
            AdMob.displayInterstital();
            saniye = 0;
            reklamIstenebilir = true;
        }
        // The flag limits this to one request per cycle, and it is reset only after a display.
        if (saniye > 90 && saniye < 97 && reklamIstenebilir ==true)
        {
            Debug.Log("asdasdasd");
            AdMob.requestInterstital("ca-app-pub-0000000000000000/2222222222", "ca-app-pub-0000000000000000/2222222222");
            reklamIstenebilir = false;
        }
	}
}
