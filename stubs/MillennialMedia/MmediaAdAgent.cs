// Stand-in for the Millennial Media SDK's event agent, not the SDK: the events that listeners
// subscribe to, raised by whoever plays the SDK's side (the example or a test) through Raise.
using System;
using System.Reflection;

public class MmediaAdAgent
{
	public static event Action OnReceiveAd;
	public static event Action OnReceiveAdInterstitial;
	public static event Action OnReceiveAdPrestitial;
	public static event Action<string> OnFailedToReceiveAd;
	public static event Action<string> OnFailedToReceiveAdInterstitial;
	public static event Action<string> OnFailedToReceiveAdPrestitial;
	public static event Action OnPresentScreen;
	public static event Action OnPresentScreenInterstitial;
	public static event Action OnPresentScreenPrestitial;
	public static event Action OnDismissScreen;
	public static event Action OnDismissScreenInterstitial;
	public static event Action OnDismissScreenPrestitial;
	public static event Action OnLeaveApplication;
	public static event Action OnLeaveApplicationInterstitial;
	public static event Action OnLeaveApplicationPrestitial;
	public static event Action OnAdShown;
	public static event Action OnAdHidden;

	/// <summary>Raises the event of that name, with the error text for the OnFailedToReceive ones.</summary>
	public static void Raise(string eventName, params object[] args)
	{
		Delegate handlers = (Delegate)typeof(MmediaAdAgent).GetField(eventName, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		if (handlers != null) handlers.DynamicInvoke(args);
	}
}
