// Stand-ins for the Unity engine and the Google Mobile Ads SDK: only what AdsController calls.
using System;

namespace UnityEngine {
	public class Object {
		public bool destroyed;
		/// <summary>
		/// Destroy only sets a flag here, while Unity removes the object after the current frame.
		/// </summary>
		public static void Destroy (Object obj) { obj.destroyed = true; }
		// No scenes load here.
		public static void DontDestroyOnLoad (Object obj) { }
	}

	public class GameObject : Object { }

	public class MonoBehaviour : Object {
		public GameObject gameObject = new GameObject ();
		public static void print (object message) { Console.WriteLine (message); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}
}

namespace GoogleMobileAds.Api {
	public enum AdSize { Banner }
	public enum AdPosition { Bottom }

	public class AdRequest {
		public class Builder {
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class BannerView {
		public BannerView (string adUnitId, AdSize size, AdPosition position) { }
		/// <summary>
		/// LoadAd requests nothing here, while the SDK fetches an ad.
		/// </summary>
		public void LoadAd (AdRequest request) { }
		public void Show () { Console.WriteLine ("[banner]"); }
	}

	public class InterstitialAd {
		public static InterstitialAd OnScreen, Loading;
		public event EventHandler OnAdClosed;
		public bool loaded;
		public InterstitialAd (string adUnitId) { }
		public void LoadAd (AdRequest request) { loaded = false; Loading = this; }
		public bool IsLoaded () { return loaded; }
		public void Show ()
		{
			Console.WriteLine ("[interstitial]");
			OnScreen = this;
			loaded = false;
		}
		// The user closing the ad.
		public void Close ()
		{
			OnScreen = null;
			OnAdClosed?.Invoke (this, EventArgs.Empty);
		}
	}
}
