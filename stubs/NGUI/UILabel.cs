// Stand-in for NGUI's UILabel, not NGUI itself: a label that holds its text; nothing is drawn.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
