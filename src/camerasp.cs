/*
 * Letterboxes the attached camera to a 1.6 height-to-width ratio once, then removes this
 * component.
 */
using UnityEngine;

public class camerasp  :MonoBehaviour {
	void Awake () {
		Camera camera = this.gameObject.GetComponent<Camera>();
		//基準"ｘ"のアスペクト比
		float ScreenX = 1.6f;
		//現在アプリ実行により見れている画面領域のアスペクト比
		float Screenapc = (float)Screen.height / Screen.width;
		
		//基準のアスペクト比に合せて調整
		//広バージョン
		if (ScreenX > Screenapc) {
			float h = Screenapc / ScreenX;
			//こちら側の画面はgameObjectのcameraによって指定されている環境に合せて。
			//それに合わせて内部画面を横方向の幅を拡張させる。
			camera.rect = new Rect ((1.0f - h) * 0.5f, 0.0f, h, 1.0f);
		}
		else{
			//狭バージョン
			//高さに合わせて調整
			float w = ScreenX / Screenapc;
			// Portrait 1080x1920: Screenapc ≈ 1.778, w = 0.9, giving a viewport from y 0.05 with
			// height 0.9.
			camera.rect = new Rect (0.0f, (1.0f - w) * 0.5f, 1.0f, w);
		}
		//データ破棄
		Destroy (this);
	}
}
