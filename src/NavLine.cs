/*
 * Draws a path on a LineRenderer with a texture that scrolls along it. SetPoints stores the array
 * by reference and marks it dirty. The next Update then copies the points into the line and sets
 * the texture's horizontal tiling from the path length. Every frame the texture offset steps by
 * mSpeed, a per-frame amount.
 */
using UnityEngine;


[RequireComponent(typeof(LineRenderer))]
public class NavLine : MonoBehaviour
{
	public float mFactor = 2;
	public float mSpeed = 0.05f;

	private Vector3 [] mPointArr = null;
	private Vector2 mTiling;

	private LineRenderer mLine;
	private Material mMat;

	private float mCounter;
	private bool  mIsDirty;

	void  Awake ()
	{
		mTiling.x = 2.0f;
		mTiling.y = 1.0f;

		mLine = GetComponent<LineRenderer>();
		// Reading material gives this renderer its own instance, so the tiling and offset changes
		// affect only this line.
		mMat = mLine.material;
	}

	float GetLineLength(Vector3 [] pointArr)
	{
		float alllen = 0;
		// Segment lengths summed, then divided by mFactor; points (0,0,0), (3,4,0) and (3,4,10)
		// give 15, so 7.5 tiles with factor 2.
		for(int i = 0; i < pointArr.Length - 1; i++)
		{
			alllen += Vector3.Distance(pointArr[i], pointArr[i+1]);
		}
		return alllen / mFactor;
	}

	public void  SetPoints (Vector3[] pointArr)
	{
		mPointArr = pointArr;
		mIsDirty = true;
	}

	void Update ()
	{
		// Requires SetPoints before the first dirty pass, since mPointArr starts null.
		if(mIsDirty)
		{
			mIsDirty = false;
			mTiling.x = GetLineLength(mPointArr);
			mMat.mainTextureScale = mTiling;

			int len = mPointArr.Length;
			int i = 0;
			mLine.positionCount = len;
			for(; i < len; i++){
				mLine.SetPosition(i, mPointArr[i]);
			}
		}

		mCounter -= mSpeed;
		mMat.mainTextureOffset = new Vector2 (mCounter , 0);
	}
}
