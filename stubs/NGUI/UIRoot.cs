// Stand-in for NGUI's UIRoot, not NGUI itself: the root's scaling settings, held as set; nothing
// is laid out.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
	public enum Scaling
	{
		PixelPerfect,
		FixedSize
	}

	public Scaling scalingStyle;
	public int manualHeight;
	public int minimumHeight;
	public int maximumHeight;
}
