/*
 * Tests AdsController against the stubs, reading captured Console output and driving loading and
 * closing through the stubs' static ad handles.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using Xunit;

public class AdsControllerTests {

	readonly StringWriter console = new StringWriter ();
	readonly AdsController ads = new AdsController ();

	public AdsControllerTests ()
	{
		// Xunit runs this constructor for each test, so clearing the static Instance lets ads
		// become the controller that Awake keeps.
		AdsController.Instance = null;
		Console.SetOut (console);
		ads.Awake ();
	}

	[Fact]
	public void StartUpKeepsTheFirstControllerAndOneBanner ()
	{
		AdsController copy = new AdsController ();
		copy.Awake ();
		Assert.True (copy.gameObject.destroyed);
		Assert.Same (ads, AdsController.Instance);
		ads.Showbanner ();
		// One printed banner splits the output into 2 pieces.
		Assert.Equal (2, console.ToString ().Split ("[banner]").Length);
	}

	[Fact]
	public void InterstitialShowsOnlyWhenLoaded ()
	{
		InterstitialAd.Loading.loaded = true;
		ads.ShowIntertitial ();
		Assert.True (ads.intersitialLoaded);
		ads.intersitialLoaded = false;
		ads.ShowIntertitial ();
		Assert.False (ads.intersitialLoaded);
		Assert.Contains ("Not Ready Yet", console.ToString ());
		InterstitialAd.OnScreen.Close ();
		Assert.True (ads.intersititalClosed);
		Assert.False (ads.intersitialLoaded);
	}
}
