/*
 * Keeps one ad controller alive across scene loads and loads a bottom smart banner plus two
 * interstitial ads when it starts. Awake keeps a single instance: any later copy destroys its own
 * GameObject, and the first survives through DontDestroyOnLoad. Start requests the banner, the
 * interstitial and the video interstitial, and each one is built from the same createAdRequest
 * settings. The public methods showB, HideBannerAds, showI and showIV are the entry points for
 * buttons or other scripts. Both interstitials share one set of handlers, so closing,
 * closing-complete or leaving the app from either one destroys and re-requests both.
 */
using GoogleMobileAds.Api;
using System;
using UnityEngine;

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
    private BannerView bannerView;
    private InterstitialAd interstitial;
    private InterstitialAd interstitialVideo;

    /// <summary>
    /// Holds the first instance that ran Awake; until then it is null, and so is Instance.
    /// </summary>
    private static GoogleMobileAdsDemoScript instance = null;
    public static GoogleMobileAdsDemoScript Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        // A second instance destroys itself and returns before DontDestroyOnLoad, so only the
        // first keeps its ads.
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        else
        {
            instance = this;
        }
        DontDestroyOnLoad(this.gameObject);
    }
	/// <summary>
	/// Replaces interstitialVideo with a fresh ad and starts loading it, wiring it to the same
	/// handlers as the plain interstitial.
	/// </summary>
	private void RequestInterstitialVideo()
	{
		string adUnitId = "YOUR_INTERSTITIAL_VIDEO_AD_UNIT_ID";

		// Create an interstitial.
		this.interstitialVideo = new InterstitialAd(adUnitId);

		// Register for ad events.
		this.interstitialVideo.AdLoaded += HandleInterstitialLoaded;
		this.interstitialVideo.AdFailedToLoad += HandleInterstitialFailedToLoad;
		this.interstitialVideo.AdOpened += HandleInterstitialOpened;
		this.interstitialVideo.AdClosing += HandleInterstitialClosing;
		this.interstitialVideo.AdClosed += HandleInterstitialClosed;
		this.interstitialVideo.AdLeftApplication += HandleInterstitialLeftApplication;
		// Load an interstitial ad.
		AdRequest request = this.createAdRequest();
		this.interstitialVideo.LoadAd(request);
	}
    /// <summary>
    /// Each ad is requested only once here; later interstitial reloads come only from the closing,
    /// closed and left-application handlers.
    /// </summary>
    private void Start()
    {
        RequestBanner();
        RequestInterstitial();
		RequestInterstitialVideo();
    }
/// <summary>
/// Needs Start to have run first, because bannerView is only assigned in RequestBanner.
/// </summary>
public void showB()
{
	bannerView.Show ();
}
public void HideBannerAds()
{
	bannerView.Hide ();
}
    public void showI()
    {
                ShowInterstitial();
    }
	public void showIV()
	{
		ShowInterstitialVideo ();
	}
	public void showStartUpIntertial()
	{
		StartApp.StartAppWrapper.showAd ();
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
	}
    private void RequestBanner()
    {
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
        // SmartBanner sizes the banner to the screen width, and AdPosition.Bottom anchors it at
        // the bottom edge.
        this.bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);
        this.bannerView.AdLoaded += this.HandleAdLoaded;
        this.bannerView.AdFailedToLoad += this.HandleAdFailedToLoad;
        this.bannerView.AdOpened += this.HandleAdOpened;
        this.bannerView.AdClosing += this.HandleAdClosing;
        this.bannerView.AdClosed += this.HandleAdClosed;
        this.bannerView.AdLeftApplication += this.HandleAdLeftApplication;
        this.bannerView.LoadAd(createAdRequest());
    }

    private void RequestInterstitial()
    {
		string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        this.interstitial = new InterstitialAd(adUnitId);
        this.interstitial.AdLoaded += HandleInterstitialLoaded;
        this.interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
        this.interstitial.AdOpened += HandleInterstitialOpened;
        this.interstitial.AdClosing += HandleInterstitialClosing;
        this.interstitial.AdClosed += HandleInterstitialClosed;
        this.interstitial.AdLeftApplication += HandleInterstitialLeftApplication;
        this.interstitial.LoadAd(createAdRequest());
    }



    /// <summary>
    /// Every load goes through this builder, so the test devices, keyword, gender, birthday,
    /// child-directed flag and color_bg extra apply to the banner and both interstitials alike.
    /// </summary>
    private AdRequest createAdRequest()
    {
        return new AdRequest.Builder()
                .AddTestDevice(AdRequest.TestDeviceSimulator)
                .AddTestDevice("0123456789ABCDEF0123456789ABCDEF")
                .AddKeyword("game")
                .SetGender(Gender.Male)
                .SetBirthday(new DateTime(1985, 1, 1))
                .TagForChildDirectedTreatment(false)
                .AddExtra("color_bg", "9B30FF")
                .Build();
    }

    /// <summary>
    /// Shows the ad only once IsLoaded is true; otherwise it logs and returns without retrying or
    /// queueing a later show.
    /// </summary>
    private void ShowInterstitial()
    {
        if (this.interstitial.IsLoaded())
        {
            this.interstitial.Show();
        }
        else
        {
            print("Interstitial is not ready yet.");
        }
    }
	/// <summary>
	/// Works the same way for the video ad and logs the same message, so the log cannot tell which
	/// of the two was not ready.
	/// </summary>
	private void ShowInterstitialVideo()
	{
		if (this.interstitialVideo.IsLoaded())
		{
			this.interstitialVideo.Show();
		}
		else
		{
			print("Interstitial is not ready yet.");
		}
	}
    #region Banner callback handlers

    /// <summary>
    /// The banner handlers only log; none of them reloads, hides or destroys the banner.
    /// </summary>
    public void HandleAdLoaded(object sender, EventArgs args)
    {
        print("HandleAdLoaded event received.");
    }

    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("HandleFailedToReceiveAd event received with message: " + args.Message);
    }

    public void HandleAdOpened(object sender, EventArgs args)
    {
        print("HandleAdOpened event received");
    }

    void HandleAdClosing(object sender, EventArgs args)
    {
        print("HandleAdClosing event received");
    }

    public void HandleAdClosed(object sender, EventArgs args)
    {
        print("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, EventArgs args)
    {
        print("HandleAdLeftApplication event received");
    }

    #endregion

    #region Interstitial callback handlers

    public void HandleInterstitialLoaded(object sender, EventArgs args)
    {
        print("HandleInterstitialLoaded event received.");
    }

    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        print("HandleInterstitialFailedToLoad event received with message: "
                            + args.Message);
    }

    public void HandleInterstitialOpened(object sender, EventArgs args)
    {
        print("HandleInterstitialOpened event received");
    }

    /// <summary>
    /// Resets both interstitials, not just the one closing, because both ads share these handlers
    /// and sender is never checked. Closed and LeftApplication run the same reset, so each of these
    /// events on either ad replaces both ads.
    /// </summary>
    void HandleInterstitialClosing(object sender, EventArgs args)
    {
        print("HandleInterstitialClosing event received");
        this.interstitial.Destroy();
		this.interstitialVideo.Destroy ();
		RequestInterstitial ();
		RequestInterstitialVideo();
    }

    public void HandleInterstitialClosed(object sender, EventArgs args)
    {
        print("HandleInterstitialClosed event received");
		this.interstitial.Destroy();
		this.interstitialVideo.Destroy ();
		RequestInterstitial ();
		RequestInterstitialVideo();
    }
    

    public void HandleInterstitialLeftApplication(object sender, EventArgs args)
    {
        print("HandleInterstitialLeftApplication event received");
		this.interstitial.Destroy();
		this.interstitialVideo.Destroy ();
		RequestInterstitial ();
		RequestInterstitialVideo();
    }

    #endregion
}
