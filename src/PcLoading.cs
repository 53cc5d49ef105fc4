/*
 * An IMGUI loading screen: a tinted full-screen background with a progress bar that fills on its
 * own, stalls near the end, and then rushes to completion once Finish is called. When the count
 * passes mMaxV, the component removes itself. The bar is 70% of the screen width, centered, and
 * mAlignBottom pixels above the bottom.
 */
using UnityEngine;

public class PcLoading : MonoBehaviour {

	float mMinV;
	float mDt;
	float mCnt;
	bool  mIsSpeedup;
	Texture2D mBgTex;

	public float ScrollbarWidth = 1;
	public Color mBgColor = Color.black;

	float mMaxV = 100;
	float mBarWidth = 0.7f;
	float mBarHeight = 30;
	float mAlignBottom = 100;
	float mTimeTotal = 10.0f;
	float mFrameRate = 60.0f;

	void Start () {
		// 100/60/10 is about 0.167 per frame, so the bar reaches its 98 stall point after about
		// 588 frames, roughly 10 seconds at 60 fps.
		mDt = Mathf.Abs (mMaxV / mFrameRate) / mTimeTotal;

		mBgTex = (Texture2D)Resources.Load("Textures/debug_bg", typeof(Texture2D));
		// Overrides any inspector value of mBgColor with 70% black.
		mBgColor = new Color(0, 0, 0, 0.7f);
	}
	
	void Update () {

		if (mIsSpeedup) {
			// After Finish the rate is ten times higher, about 1.67 per frame, and it ignores the
			// 98 cap.
			mCnt += mDt * 10;
		}else if(mCnt < mMaxV * 0.98f)
		{
			mCnt += mDt;
		}
		if (mCnt > mMaxV) {
			// Destroys only this component, not its GameObject.
			GameObject.Destroy(this);

		}
	}

	void OnGUI()
	{
		DrawBackground ();

		// For a width of 1920: 960 minus 672 gives x = 288 and a bar width of 1344.
		float x = Screen.width / 2 - Screen.width * mBarWidth / 2;
		float y = Screen.height - mAlignBottom;
		GUI.HorizontalScrollbar(new Rect(x, y, Screen.width * mBarWidth, 0), 
		                        mMinV, mCnt, mMinV, mMaxV);
	}


	void DrawBackground()
	{
		Color old = GUI.color;
		GUI.color = mBgColor;
		GUI.DrawTexture (new Rect(0, 0, Screen.width, Screen.height), mBgTex, ScaleMode.StretchToFill);
		GUI.color = old;
	}

	public void Finish()
	{
		mIsSpeedup = true;
	}

}
