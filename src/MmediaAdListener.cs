/*
 * Logs every callback of the MmediaAdAgent ad events to the Unity console. Awake keeps the object
 * alive across scene loads and calls MmediaAd.Instance(). OnEnable attaches one handler to each of
 * seventeen static events: receive, failure, present, dismiss and leave-application callbacks for
 * banner, interstitial and prestitial ads, plus shown and hidden. OnDisable detaches the same
 * handlers. Each handler writes the runtime type name and its own name, and the failure handlers
 * add the error string they receive.
 */
using UnityEngine;

public class MmediaAdListener : MonoBehaviour
{
    /// <summary>
    /// Gates all logging; it starts true and no shown code changes it, so every event is logged
    /// unless the value is edited here.
    /// </summary>
    private bool _debug = true;
	
#region Constructor

	/// <summary>
	/// Does no setup: Unity creates the component itself, and all initialization runs in Awake and
	/// OnEnable.
	/// </summary>
	public MmediaAdListener() 
	{
	}
#endregion
#region MonoBehaviour Methods
	void Awake() 
	{
		// Passing the component keeps its whole GameObject through scene loads, so the
		// subscriptions made in OnEnable survive level changes.
		DontDestroyOnLoad(this);
		MmediaAd.Instance();
	}
#endregion
	
	/// <summary>
	/// The events are static, so they hold references to these handlers apart from this object.
	/// Every += here needs the matching -= in OnDisable. Without it, a disabled or destroyed
	/// listener would still be called, and re-enabling would attach duplicates that log twice.
	/// </summary>
	void OnEnable() 
	{
		// Ads received
		MmediaAdAgent.OnReceiveAd              += OnReceiveAd;
		MmediaAdAgent.OnReceiveAdInterstitial  += OnReceiveAdInterstitial;
		MmediaAdAgent.OnReceiveAdPrestitial    += OnReceiveAdPrestitial;
		
		// Failed to receive Ads
		MmediaAdAgent.OnFailedToReceiveAd              += OnFailedToReceiveAd;
		MmediaAdAgent.OnFailedToReceiveAdInterstitial  += OnFailedToReceiveAdInterstitial;
		MmediaAdAgent.OnFailedToReceiveAdPrestitial    += OnFailedToReceiveAdPrestitial;

		// Present Screen
		MmediaAdAgent.OnPresentScreen              += OnPresentScreen;
		MmediaAdAgent.OnPresentScreenInterstitial  += OnPresentScreenInterstitial;
		MmediaAdAgent.OnPresentScreenPrestitial    += OnPresentScreenPrestitial;

		// Dismiss Screen
		MmediaAdAgent.OnDismissScreen              += OnDismissScreen;
		MmediaAdAgent.OnDismissScreenInterstitial  += OnDismissScreenInterstitial;
		MmediaAdAgent.OnDismissScreenPrestitial    += OnDismissScreenPrestitial;

		// Leave Application
		MmediaAdAgent.OnLeaveApplication              += OnLeaveApplication;
		MmediaAdAgent.OnLeaveApplicationInterstitial  += OnLeaveApplicationInterstitial;
		MmediaAdAgent.OnLeaveApplicationPrestitial    += OnLeaveApplicationPrestitial;
		
		// Show hide
		MmediaAdAgent.OnAdShown                    += OnAdShown;
		MmediaAdAgent.OnAdHidden                   += OnAdHidden;
	}
	
	/// <summary>
	/// Must mirror OnEnable exactly, event for event; a handler added there but missing here stays
	/// attached after the component is disabled.
	/// </summary>
	void OnDisable()
	{
		// Ads received
		MmediaAdAgent.OnReceiveAd              -= OnReceiveAd;
		MmediaAdAgent.OnReceiveAdInterstitial  -= OnReceiveAdInterstitial;
		MmediaAdAgent.OnReceiveAdPrestitial    -= OnReceiveAdPrestitial;
		
		// Failed to receive Ads
		MmediaAdAgent.OnFailedToReceiveAd              -= OnFailedToReceiveAd;
		MmediaAdAgent.OnFailedToReceiveAdInterstitial  -= OnFailedToReceiveAdInterstitial;
		MmediaAdAgent.OnFailedToReceiveAdPrestitial    -= OnFailedToReceiveAdPrestitial;

		// Present Screen
		MmediaAdAgent.OnPresentScreen              -= OnPresentScreen;
		MmediaAdAgent.OnPresentScreenInterstitial  -= OnPresentScreenInterstitial;
		MmediaAdAgent.OnPresentScreenPrestitial    -= OnPresentScreenPrestitial;

		// Dismiss Screen
		MmediaAdAgent.OnDismissScreen              -= OnDismissScreen;
		MmediaAdAgent.OnDismissScreenInterstitial  -= OnDismissScreenInterstitial;
		MmediaAdAgent.OnDismissScreenPrestitial    -= OnDismissScreenPrestitial;

		// Leave Application
		MmediaAdAgent.OnLeaveApplication              -= OnLeaveApplication;
		MmediaAdAgent.OnLeaveApplicationInterstitial  -= OnLeaveApplicationInterstitial;
		MmediaAdAgent.OnLeaveApplicationPrestitial    -= OnLeaveApplicationPrestitial;
		
		// Show hide
		MmediaAdAgent.OnAdShown                    -= OnAdShown;
		MmediaAdAgent.OnAdHidden                   -= OnAdHidden;
	}
	
	/// <summary>
	/// These handlers take no arguments; only the three failure handlers receive a string.
	/// </summary>
	void OnReceiveAd()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnReceiveAd() Fired.");
	   }
	}
	
	/// <summary>
	/// The error text is concatenated as received; a null err appends nothing, since string
	/// concatenation treats null as empty.
	/// </summary>
	void OnFailedToReceiveAd(string err)
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnFailedToReceiveAd() Fired. Error: "+err);
	   }
	}
	
	void OnPresentScreen()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnPresentScreen() Fired.");
	   }
	}
	
	void OnDismissScreen()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnDismissScreen() Fired.");
	   }
	}
	
	void OnLeaveApplication()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnLeaveApplication() Fired.");
	   }
	}
	
	void OnReceiveAdInterstitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnReceiveAdInterstitial() Fired.");
	   }
	}
	
	void OnFailedToReceiveAdInterstitial(string err)
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnFailedToReceiveAdInterstitial() Fired. Error: "+err);
	   }
	}
	
	void OnPresentScreenInterstitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnPresentScreenInterstitial() Fired.");
	   }
	}
	
	void OnDismissScreenInterstitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnDismissScreenInterstitial() Fired.");
	   }
	}
	
	void OnLeaveApplicationInterstitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnLeaveApplicationInterstitial() Fired.");
	   }
	}
	void OnReceiveAdPrestitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnReceiveAdPrestitial() Fired.");
	   }
	}
	
	void OnFailedToReceiveAdPrestitial(string err)
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnFailedToReceiveAdPrestitial() Fired. Error: "+err);
	   }
	}
	
	void OnPresentScreenPrestitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnPresentScreenPrestitial() Fired.");
	   }
	}
	
	void OnDismissScreenPrestitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnDismissScreenPrestitial() Fired.");
	   }
	}
	
	void OnLeaveApplicationPrestitial()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnLeaveApplicationPrestitial() Fired.");
	   }
	}
	
	/// <summary>
	/// Only one shown and one hidden event are subscribed, with no per-kind variants.
	/// </summary>
	void OnAdShown()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnAdShown() Fired.");
	   }
	}
	
	void OnAdHidden()
	{
	   if (_debug) {
	      Debug.Log(GetType()+" - OnAdHidden() Fired.");
	   }
	}
}
