/*
 * Loads a bottom banner and an interstitial ad at start, and shows the interstitial only on some
 * calls of its two show methods. Both methods share one interstitial, which is reloaded whether or
 * not it was ready to show.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdmobManager : MonoBehaviour {

    private BannerView banner;
    private InterstitialAd fullAdmob;
    /// <summary>
    /// Each counter starts at zero, so the first call of each show method passes its modulo check.
    /// </summary>
    private int cpt, cpttk;
    // Use this for initialization
    
    void Awake()
    {
        Handheld.ClearShaderCache();
    }
    void Start () {
        Handheld.ClearShaderCache();
        RequestFull();
        RequestBanner();
	}
    private void RequestBanner()
    {
        string idBanner = "YOUR_BANNER_AD_UNIT_ID";
        banner = new BannerView(idBanner, AdSize.SmartBanner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        banner.LoadAd(request);
    }
    public void ShowBanner()
    {
        banner.Show();
    }
    private void RequestFull()
    {
        string idFull = "YOUR_INTERSTITIAL_AD_UNIT_ID";
        // The previous interstitial is destroyed before a new one replaces it.
        fullAdmob?.Destroy();
        fullAdmob = new InterstitialAd(idFull);
        AdRequest request = new AdRequest.Builder().Build();
        fullAdmob.LoadAd(request);
    }
    public void ShowFullAds()
    {
        // With cpt at 0, 3 or 6 an ad is attempted, while 1, 2, 4 and 5 only count up.
        if (cpt % 3 == 0)
        {
            if (fullAdmob.IsLoaded())
            {
                fullAdmob.Show();
                RequestFull();
            }
            else
            {
                RequestFull();
            }
        }
        cpt++;
    }
    public void ShowFullAdsTake()
    {
        if (cpttk % 10 == 0)
        {
            if (fullAdmob.IsLoaded())
            {
                fullAdmob.Show();
                RequestFull();
            }
            else
            {
                RequestFull();
            }
        }
        cpttk++;
    }
}
