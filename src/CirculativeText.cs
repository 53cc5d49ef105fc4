/*
 * Scrolls a Text sideways within this object's RectTransform, which acts as the visible window,
 * when the text is wider than the window. Init caches both rects once. UpdateTextRect measures the
 * width and turns scrolling on or off. Update then moves the text by speed each frame and wraps it
 * to the far side.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 循环Text
/// </summary>
public class CirculativeText : MonoBehaviour {

	[SerializeField]
	public Text text;

	private RectTransform textRectTrans;

	private Vector3 tmpPos = Vector3.zero;

	//循环开关
	public bool circulating = false;

	private float textWidth;

	[SerializeField]
	public float speed;
	private float limitX;
	private RectTransform maskRect;

	/// <summary>
	/// 获取和设置循环开关
	/// </summary>
	public bool CirculateState
	{
		get
		{
			return circulating;
		}
		set
		{
			circulating = value;
		}
	}

	/// <summary>
	/// 更新Text宽度
	/// </summary>
	/// <param name="tWidth"></param>
	public void UpdateTextRect(int tWidth = 0)
	{
		Init();
		if(textRectTrans == null) {
			return;
		}
		circulating = false;
		if(tWidth == 0){
			textWidth = textRectTrans.sizeDelta.x;
		}
		else{
			textWidth = tWidth;
		}

		if(maskRect.sizeDelta.x >= textWidth) {
			textRectTrans.localPosition = Vector3.zero;
			return;
		}
		// Sum of the half widths: a text 300 wide in a window 200 wide gives 250, the offset past
		// which the text no longer overlaps the window.
		limitX = textWidth/2 + maskRect.sizeDelta.x / 2;
		circulating = true;
	}

	void Start () {
		if (text == null) {
			LogUtil.E("must set a Text Component");
			return;
		}
		Init();
	}

	void OnDestroy()
	{
		text = null;
		textRectTrans = null;
		maskRect = null;
	}

	void Init()
	{
		if(textRectTrans != null) {
			return;
		}
		textRectTrans = text.transform.GetComponent<RectTransform>();
		textWidth = textRectTrans.sizeDelta.x;
		maskRect = transform.GetComponent<RectTransform>();
		limitX = textWidth/2 + maskRect.sizeDelta.x / 2;
	}

	void Update () {
		if(circulating) {
			if(speed == 0) {
				return;
			}
			if(textRectTrans != null) {
				// dir is the direction, +1 or -1. Zero speed returned above, so there is no
				// division by zero.
				float dir = speed / Mathf.Abs(speed);
				tmpPos = textRectTrans.localPosition;
				// Leftward speed keeps moving while x stays at or above -limitX, and rightward
				// speed while x stays at or below limitX.
				if(dir < 0 && tmpPos.x >= dir * limitX || dir > 0 && tmpPos.x <= dir * limitX) {
					tmpPos.x += speed;
				}
				else {
					// Restarts just beyond the opposite edge: with speed -2 and limitX 250, x
					// becomes 260.
					tmpPos.x = -dir * (limitX + 10);
				}
				textRectTrans.localPosition = tmpPos;
			}
		}   

	}
}
