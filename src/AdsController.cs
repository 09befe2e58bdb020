/*
 * Keeps one persistent ad manager that shows a bottom banner at startup and preloads an
 * interstitial, which callers show on demand. Closing the interstitial updates two public flags.
 * Awake must run before ShowIntertitial, because Awake creates the interstitial and the request it
 * reuses.
 */
using UnityEngine ;
using GoogleMobileAds.Api ;
public class AdsController : MonoBehaviour {

	public bool intersitialLoaded = false ;
	public  bool intersititalClosed = false ;
	const string interstitialAdId = "ca-app-pub-0000000000000000/0000000000";
	const string bannerADid= "ca-app-pub-0000000000000000/1111111111" ;
	InterstitialAd interstitialAd;
	AdRequest request;
	public static AdsController Instance { get; set ; }

	BannerView bannerview ;

	public void Awake()
	{


		// The first instance becomes Instance and survives scene loads. Later copies destroy
		// themselves and return before creating any ads.
		if (Instance == null)
		{
			
			Instance = this;
		}
		else
		{
			Destroy(gameObject);
			return;
		}
		DontDestroyOnLoad(gameObject);
		interstitialAd = new InterstitialAd(interstitialAdId);
		interstitialAd.OnAdClosed += InterstitialAd_OnAdClosed;
		Showbanner();
		request = new AdRequest.Builder().Build();
		interstitialAd.LoadAd (request);
	}

	public void RequestBanner()
	{
		bannerview = new BannerView (bannerADid, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder().Build();
		bannerview.LoadAd (request);
		bannerview.Show ();
	}
	public void Showbanner()
	{
		// The banner is created only on the first call; later calls only log.
		if (bannerview == null) {
			
			RequestBanner();
		}

		Debug.Log ("the banner is Shown ");

	}

	public void ShowIntertitial()
	{
		if (interstitialAd.IsLoaded ()) {
			intersitialLoaded = true;
			interstitialAd.Show ();
		
			print ("loaded and showed interstitial ");
		} else {
			print ("Not Ready Yet ");
			// When the ad is not ready, nothing is shown; it is re-requested with the request from
			// Awake, so a later call may succeed.
			interstitialAd.LoadAd (request);
		}
	}

	void InterstitialAd_OnAdClosed (object sender, System.EventArgs e)
	{
		print ("succes, the ad is closed now");
		this.intersitialLoaded = false;
		// intersititalClosed stays true after this point, because no code here sets it back to
		// false.
		this.intersititalClosed = true;



	}



}
