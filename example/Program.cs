// Does the engine's part: wakes the controller, lets the interstitial load, shows it,
// then closes it as the user would.
using GoogleMobileAds.Api;

static class Program {

	static void Main ()
	{
		AdsController ads = new AdsController ();
		ads.Awake ();
		InterstitialAd.Loading.loaded = true;
		ads.ShowIntertitial ();
		InterstitialAd.OnScreen.Close ();
	}
}
