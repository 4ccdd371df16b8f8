// Stand-ins for the ad SDKs (Google Mobile Ads, StartApp, Vungle), which are not rebuilt: no ad is
// fetched or drawn. An ad loads at once when asked, and each one shown is printed and kept in AdLog.
using System;
using System.Collections.Generic;

/// <summary>For the host: the ads shown so far, in order.</summary>
public static class AdLog
{
	public static readonly List<string> Shown = new List<string>();

	internal static void Add(string ad)
	{
		Shown.Add(ad);
		Console.WriteLine("ad shown: " + ad);
	}
}

public static class Vungle
{
	/// <summary>Records that a video played.</summary>
	public static void playAd(bool incentivized, string user)
	{
		AdLog.Add("Vungle video");
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public enum BannerType { AUTOMATIC }
		public enum BannerPosition { BOTTOM }

		static bool loaded;

		public static void addBanner(BannerType type, BannerPosition position)
		{
			AdLog.Add("StartApp banner");
		}

		public static void init()
		{
		}

		/// <summary>One ad is loaded at a time.</summary>
		public static void loadAd()
		{
			loaded = true;
		}

		/// <summary>Shows the loaded ad, if any, and unloads it.</summary>
		public static void showAd()
		{
			onBackPressed(null);
		}

		/// <summary>As showAd; says whether an ad showed.</summary>
		public static bool onBackPressed(string gameObjectName)
		{
			if (!loaded) {
				return false;
			}
			loaded = false;
			AdLog.Add("StartApp");
			return true;
		}
	}
}

namespace GoogleMobileAds.Api
{
	public enum AdPosition { Bottom }
	public enum Gender { Male }

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize();
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message;
	}

	public class AdRequest
	{
		public const string TestDeviceSimulator = "SIMULATOR";

		public class Builder
		{
			public Builder AddTestDevice(string deviceId) { return this; }
			public Builder AddKeyword(string keyword) { return this; }
			public Builder SetGender(Gender gender) { return this; }
			public Builder SetBirthday(DateTime birthday) { return this; }
			public Builder TagForChildDirectedTreatment(bool tag) { return this; }
			public Builder AddExtra(string key, string value) { return this; }
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class BannerView
	{
		/// <summary>For the host: whether the banner shows.</summary>
		public static bool showing;

		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
			AdLoaded?.Invoke(this, EventArgs.Empty);
		}

		public void Show()
		{
			showing = true;
			AdLog.Add("banner");
		}

		public void Hide()
		{
			showing = false;
		}
	}

	public class InterstitialAd
	{
		/// <summary>For the host: the interstitial on screen, or null.</summary>
		public static InterstitialAd shown;

		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		string adUnitId;
		bool loaded;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			loaded = true;
			AdLoaded?.Invoke(this, EventArgs.Empty);
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		/// <summary>Shows it only when loaded; an interstitial is used up once shown.</summary>
		public void Show()
		{
			if (!loaded) {
				return;
			}
			loaded = false;
			shown = this;
			AdLog.Add("interstitial " + adUnitId);
			AdOpened?.Invoke(this, EventArgs.Empty);
		}

		public void Destroy()
		{
			loaded = false;
		}

		/// <summary>For the host: the player closes the interstitial on screen.</summary>
		public static void CloseShown()
		{
			InterstitialAd ad = shown;
			if (ad == null) {
				return;
			}
			shown = null;
			ad.AdClosing?.Invoke(ad, EventArgs.Empty);
			ad.AdClosed?.Invoke(ad, EventArgs.Empty);
		}
	}
}
