using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Game-over buttons that show a preloaded interstitial if one is ready, then load the next scene.
/// </summary>
public class overbutton : MonoBehaviour {

    public string Android_Interstitial;

    //インタースティシャル広告
    private InterstitialAd interstitial;
    private AdRequest request;

    //インタースティシャルが再生終了したフラグ
    private bool is_close_interstitial;

    void Awake()
    {
        // Loaded in Awake so the ad has the whole game-over screen to load before a button is
        // pressed.
        RequestInterstitial();
    }

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    public void title () {
        // Without a loaded ad the scene changes straight away instead of waiting.
        if(interstitial.IsLoaded() == true){
		interstitial.Show ();
        }
		Application.LoadLevel ("title");
	}
	public void replay () {
        if(interstitial.IsLoaded() == true){
		interstitial.Show();
        }
		Application.LoadLevel ("Game1");
	}


    /// <summary>
    /// インタースティシャルの登録
    /// </summary>
    public void RequestInterstitial()
    {
        string unitId = Android_Interstitial;

        // Only an ad that was shown and closed is destroyed before being replaced.
        if (is_close_interstitial)
            interstitial.Destroy();

        interstitial = new InterstitialAd(unitId);

        request = new AdRequest.Builder().Build();
        interstitial.LoadAd(request);

        //インタースティシャルを閉じたイベントの登録
        interstitial.AdClosed += HandleAdClosed;

        is_close_interstitial = false;

    }

    // The ad is released when the screen goes, shown or not.
    void OnDestroy()
    {
        interstitial.Destroy();
    }

    /// <summary>
    /// インタースティシャルを閉じたとき
    /// </summary>
    private void HandleAdClosed(object sender, System.EventArgs e)
    {
        is_close_interstitial = true;
    }

}
