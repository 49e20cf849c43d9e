using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows an interstitial when leaving a result screen and picks the next stage scene from a static
/// counter.
/// </summary>
public class buttontouch : MonoBehaviour {
	/// <summary>
	/// Static, so it survives scene loads; each Start adds one, and the value chooses the scene in
	/// nextst.
	/// </summary>
	public static int stagex=1;
	public string Android_Interstitial;
	private InterstitialAd interstitial;
	private AdRequest request;
	private bool is_close_interstitial;

	void Awake()
	{
		RequestInterstitial ();
	}
	void Start () {
		// Every instance that starts bumps the counter, so two of these in one scene would skip a
		// stage.
		stagex++;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Show does not block, so the title scene loads while the ad is displayed.
	/// </summary>
	public void title(){
		if(interstitial.IsLoaded()){
			interstitial.Show();
		}
		Application.LoadLevel ("title");
	}
	public void again(){
		if(interstitial.IsLoaded()){
			interstitial.Show();
		}
	Application.LoadLevel ("Game1");
	}
	public void nextst(){
		// Only values 2 to 5 load a scene; any other value leaves the player on the current
		// screen.
		switch(stagex){
		case 2:
			Application.LoadLevel ("secondstage");
			break;
		case 3:
			Application.LoadLevel ("stage3");
			break;
			case 4:
			Application.LoadLevel ("stage4");
			break;
		case 5:
			Application.LoadLevel ("stage5");
			break;
		}
	}
	public void RequestInterstitial(){
		string adUnitId=Android_Interstitial;
		// The previous ad is only destroyed once it has been closed; an unclosed one is replaced
		// without Destroy.
		if(is_close_interstitial){
			interstitial.Destroy ();
		}
		// Create an interstitial.
		interstitial = new InterstitialAd(adUnitId);
		
		// Create an empty ad request.
		request = new AdRequest.Builder ().Build ();
		
		// Load the interstitial with the request.
		interstitial.LoadAd (request);

		// Destroy & create ad view after an interstitial is closed.
		interstitial.AdClosed += HandleAdClosed;

		// Reset after subscribing so the new ad starts as not closed.
		is_close_interstitial = false;
	}
	// The ad is released when the screen goes, shown or not.
	void OnDestroy()
	{
		interstitial.Destroy ();
	}
	private void HandleAdClosed(object sender, System.EventArgs e)
	{
		is_close_interstitial = true;
	}
}
