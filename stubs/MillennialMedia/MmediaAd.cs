// Stand-in for the Millennial Media SDK's ad singleton, not the SDK: there is no ad network here;
// starting it only says so in the log.
using UnityEngine;

public class MmediaAd
{
	static MmediaAd instance;

	/// <summary>The one instance, started on the first call.</summary>
	public static MmediaAd Instance()
	{
		if (instance == null)
		{
			instance = new MmediaAd();
			Debug.Log("MmediaAd - started");
		}
		return instance;
	}
}
