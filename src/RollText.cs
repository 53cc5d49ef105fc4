/*
 * Shows an int on the sibling Text, either set at once or counted toward a target in steps of at
 * most MaxDetlaValue, optionally as a "current/total" progress label. SetTextValue picks the step
 * and the interval. Update applies one step per interval, snaps to the target on the last one and
 * then fires the Lua callback once.
 */
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

public class RollText : MonoBehaviour {

	public bool isAnim = true;

	private string zeroStr = "0";

	private string totalStr = "";

	// 正常动画间隔参数
	public float rolldeltaTime = 0.05f;
	public int rollTimes = 10;

	public int MaxDetlaValue = 25;
	private Text showText = null;	
	private int org_value = 0;
	private int aim_value = 0;
	private int deltaValue = 0;
	private bool rolling = false;
	private float timer = 0;
	private bool isProgress = false;

	private LuaFunction finshCall = null;


	void Awake () {
		showText = this.gameObject.GetComponent<Text>();
		if (showText == null)
		{
			Debugger.LogError("对象 " + this.gameObject.name + " 需要添加 Text 组件");
		}
	}


	/// <summary>
	/// 转动的方法
	/// </summary>
	/// <param name="AimValue">目标数据</param>
	/// <param name="showAnim">是否需要动画</param>
	public void SetTextValue(int AimValue ,bool showAnim,LuaFunction callback = null)
	{

		if(org_value == AimValue)
		{
			if(showAnim)
			{
				return;
			}
			showText.text = GetFormatText(AimValue);
		}
		if(showAnim == false)
		{
			rolling = false;
			org_value = AimValue;
			showText.text = GetFormatText(org_value);
            if (callback != null)
            {
                callback.Call();
            }
		}
		else{
			aim_value = AimValue;

			finshCall = callback;
			if(System.Math.Abs(aim_value - org_value) > rollTimes)
			{
				
				// Example: 0 to 1000 with rollTimes 10 gives 100, clamped to 25 per 0.05 s tick. A
				// gap of 10 or less moves by one per 0.1 s tick, and the divisor there is nonzero
				// because equal values with animation returned earlier.
				deltaValue = (int)System.Math.Ceiling((float)(aim_value - org_value) / rollTimes);

				if(System.Math.Abs(deltaValue) > MaxDetlaValue)
				{
					deltaValue = MaxDetlaValue * deltaValue / System.Math.Abs(deltaValue);
				}
				rolldeltaTime = 0.05f;
			}
			else
			{
				deltaValue = (aim_value-org_value) / System.Math.Abs(aim_value-org_value);
				rolldeltaTime = 0.1f;
			}
			rolling = true;
		}
	}

    /// <summary>
    /// 进度条使用动画
    /// </summary>
	public void SetProgressTextValue(int AimValue, int totalValue, bool showAnim, LuaFunction callback = null)
	{
		// Once set, progress mode stays on for every later call on this component.
		isProgress = true;
		totalStr = totalValue.ToString();
		SetTextValue(AimValue,showAnim ,callback);
	}

	private string GetFormatText(int value)
	{
		// 进度条特殊处理
		if(isProgress)
		{
			// Ignores the argument and prints org_value, which matches it at every call site here.
			return org_value + "/" + totalStr;
		}

		if(value > 0)
		{
			// Zero and negative values show zeroStr.
			return string.Format("{0:N0}", value) ;
		}
		return zeroStr;
	}

	private void OnDestroy() {
		if (finshCall != null) {
			finshCall.Dispose();
			finshCall = null;
		}
	}

	void Update () {
		if(rolling)
		{
			if(timer < rolldeltaTime)
			{
				timer += Time.deltaTime;
			}
			else
			{
				timer = 0;
				// 需要转动的过程中
				if(System.Math.Abs(aim_value - org_value) > System.Math.Abs(deltaValue))
				{
					org_value += deltaValue ;
				}
				else{ // 下一次转动已经到达目标位置
					org_value =aim_value ; 
					rolling = false;
					if (finshCall != null) {
						var tmp = finshCall;
						finshCall = null;
						tmp.Call();
						tmp.Dispose();
					}
				}
				if(showText != null)
				{
					showText.text = GetFormatText(org_value);
				}
			}
		}
	}
}
