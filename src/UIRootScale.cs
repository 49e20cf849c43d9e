/*
 * Each frame, forces the NGUI UIRoot on the same object to fixed-size scaling. On screens narrower
 * than the manualWidth by manualHeight design, it raises the UIRoot's manual height so the full
 * design width stays visible.
 */
using UnityEngine;
 
public class UIRootScale : MonoBehaviour
{
	UIRoot uiRoot_ = null;
	
	public int manualWidth = 1280;
	public int manualHeight = 720;

public float ratio
	{
		get
		{
			if (uiRoot_ == null) return 1f;
			return (float)Screen.height / (float)uiRoot_.manualHeight;
		}
	}
 
	void Awake()
	{
		uiRoot_ = GetComponent<UIRoot>();
	}

	void Update()
	{
		if (uiRoot_ == null || manualWidth <= 0 || manualHeight <= 0) return;
 
		// アスペクト比補正
		int realHeight = manualHeight; // 実際に使用する高さ
		// With 1280x720 and a 1024x768 screen, aspect = 768*1280/(1024*720) ≈ 1.333, so realHeight
		// becomes 960.
		float aspect = ((float)Screen.height * manualWidth) / ((float)Screen.width * manualHeight);
		if (aspect > 1f) realHeight = (int)(aspect * realHeight);
 
		// 各パラメータを変更
		if (uiRoot_.scalingStyle != UIRoot.Scaling.FixedSize) {
			uiRoot_.scalingStyle = UIRoot.Scaling.FixedSize;
		}
		if (uiRoot_.manualHeight != realHeight) {
			uiRoot_.manualHeight = realHeight;
		}
		if (uiRoot_.minimumHeight > 1) {
			uiRoot_.minimumHeight = 1;
		}
		if (uiRoot_.maximumHeight < int.MaxValue) {
			uiRoot_.maximumHeight = int.MaxValue;
		}
	}
}
