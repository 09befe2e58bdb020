// Does the engine's part: creates the controller and wakes it, asks for an interstitial,
// then closes it as the user would.
using GoogleMobileAds.Api;

static class Program {

	static void Main ()
	{
		AdsController ads = new AdsController ();
		ads.Awake ();
		ads.ShowIntertitial ();
		InterstitialAd.OnScreen.Close ();
	}
}
