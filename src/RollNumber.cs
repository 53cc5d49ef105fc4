/*
 * Shows a ulong amount on the sibling Text, either set at once or counted toward a target in fixed
 * steps, and formats it with K, L and Cr suffixes after scaling by a configurable divisor. Refresh
 * parses the target string and either writes it directly or arms a roll. Update then adds one step
 * each time the accumulated frame time reaches the roll interval, clamps at the target and calls
 * StopRefresh. StopRefresh fires and disposes the Lua callback once and kills the optional icon
 * pulse that AddTween started. Formatting reads the mode and divisor from SaveAppType on every
 * write.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using DG.Tweening;
using LuaInterface;

public class RollNumber : MonoBehaviour
{
	public enum EAppType
	{
		Gold = 2,
		Money = 3,
	}

	[SerializeField,Tooltip("动画时长")]
	private float _duration = 0.5f;

	[SerializeField,Tooltip("数字每次滚动的时间间隔")]
	private float _rollingDuration = 0.05f;

	[SerializeField,Tooltip("文字滚动，如果需要，对应的图标需要做提示动画")]
	private GameObject _iconGo = null;

	private List<Tween> _tweenList = new List<Tween>();

	private float _addUpTime = 0;
	/// <summary>
	/// Signed step per tick. Update adds it after a cast to ulong, so a negative step wraps around
	/// and acts as a subtraction.
	/// </summary>
	private long _changeValue = 0;
	private ulong _fromValue = 0;
	private ulong _toValue = 0;
	private ulong _currentValue = 0;

	private bool _isRolling = false;

	private LuaFunction _finishCallback = null;
	private Text _showText = null;

	private EAppType _appType = EAppType.Gold ;
	/// <summary>
	/// Raw values are divided by this for display. Thresholds are multiplied by it, and the decimal
	/// shift is its digit count minus one, so 100 gives a shift of 2.
	/// </summary>
	private ulong _operationParam = 100 ;

	private void Awake()
	{
		_showText = this.gameObject.GetComponent<Text>();
		if (_showText == null)
		{
			Debugger.LogError("对象 " + this.gameObject.name + " 需要添加Text组件");
		}
	}

	public void SaveAppType(EAppType appType = EAppType.Gold , ulong operationParam = 100)
	{
		_appType = appType ;
		_operationParam = operationParam ;
	}

	public void Refresh(string toValue,bool isNeedAnim,LuaFunction finishCallback = null)
	{
		if (_showText == null)
		{
			_showText = this.gameObject.GetComponent<Text>();
			if (_showText == null)
			{
				Debugger.LogError("对象 " + this.gameObject.name + " 需要添加Text组件");
				return;
			}
		}

		// Nothing is updated while the object is inactive, so _currentValue keeps its old value
		// until the next Refresh made while active.
		if (this.gameObject.activeInHierarchy == false || this.gameObject.activeSelf == false)
		{
			return;
		}

		ulong fromValue = _currentValue;
		ulong targetValue = TransformToInt64(toValue);

		if (isNeedAnim == true)
		{
			// A running roll to the same target keeps going. A roll to a new target is stopped
			// first, which fires the previous callback, and then restarts from the value reached
			// so far.
			if (_isRolling == true)
			{
				if (_toValue == targetValue)
				{
					return;
				}
				else
				{
					StopRefresh();
				}
			}
			else
			{
				if (_currentValue == targetValue)
				{
					return;
				}
			}

			_fromValue = fromValue;
			_toValue = targetValue;
			_finishCallback = finishCallback;

			_currentValue = _fromValue;
			AddTween();
			RefreshWithAnim();
		}
		else
		{
			_fromValue = fromValue;
			_toValue = targetValue;
			// Without animation the value jumps to the target, but the icon still pulses until the
			// scale tween below completes.
			_currentValue = _toValue;
			AddTween();
			RefreshWithoutAnim();
		}
	}

	private ulong TransformToInt64(string stringValue)
	{
		ulong toValue = 0;
		if (UInt64.TryParse(stringValue, out toValue) == false)
		{
			toValue = 0;
		}
		return toValue;
	}

	private void RefreshWithoutAnim()
	{
		SetTextValue(_currentValue);
		// The scale-to-one tween only serves as a 0.5 second timer for removing the icon pulse.
		_showText.transform.DOScale(new Vector3(1, 1, 1), 0.5f)
			.OnComplete(() =>
			{
				RemoveTween();
			});
	}

	private void RefreshWithAnim()
	{
		long changeValue = (long)_toValue - (long)_fromValue;
		// Example: duration 0.5 and interval 0.05 give 10 ticks, so rolling from 0 to 1000 steps
		// by 100, while a gap of 10 or less moves by one per tick.
		ulong changeInterval = (ulong)(_duration * (1f / _rollingDuration));

		if (Math.Abs((float)changeValue) > changeInterval)
		{
			this._changeValue = (long)Math.Ceiling((double)(changeValue / (long)changeInterval));
		}
		else
		{
			this._changeValue = changeValue > 0 ? 1 : -1;
		}

		_isRolling = true;
	}

	private void SetTextValue(ulong value)
	{
		_showText.text = GetFormatText(value);
	}

	private string GetFormatText(ulong value)
	{
		if (_appType == EAppType.Gold)
		{
			return GetFormatTextOfGold(value);
		}
		else if (_appType == EAppType.Money)
		{
			return GetFormatTextOfMoney(value);
		}
		return "" ;
	}

	private string GetFormatTextOfGold(ulong value)
	{
		// Example with _operationParam 100: count is 2 and the K range starts at 100000, so 250000
		// gives KeepTwoDecimals(250000, 5) = "2.50" and shows "2.50K", while 12345 shows "123".
		ulong thousandValue = 1000UL * _operationParam;
		ulong lakhValue = 100000UL * _operationParam;
		ulong croreValue = 10000000UL * _operationParam;

		int count = _operationParam.ToString().Length - 1;

		string resultStr = "";
		if (value < 0UL)
		{
			resultStr = "0";
		}
		else if (value == 0UL)
		{
			resultStr = "0";
		}
		else if (value > 0UL && value < thousandValue)
		{
			resultStr = KeepInteger(value, count);
		}
		else if (value >= thousandValue && value < lakhValue)
		{
			resultStr = KeepTwoDecimals(value, 3 + count) + "K";
		}
		else if (value >= lakhValue && value < croreValue)
		{
			resultStr = KeepTwoDecimals(value, 5 + count) + "L";
		}
		else if (value >= croreValue)
		{
			resultStr = KeepTwoDecimals(value, 7 + count) + "Cr";
		}
		return resultStr;
	}

	/// <summary>
	/// Unlike gold, values below the lakh threshold keep their fraction, so 12345 with a divisor of
	/// 100 shows "123.45".
	/// </summary>
	private string GetFormatTextOfMoney(ulong value)
	{
		ulong lakhValue = 100000UL * this._operationParam ;
		ulong croreValue = 10000000UL * this._operationParam ;

		int count = this._operationParam.ToString().Length - 1;

		string resultStr = "";
		if (value < 0UL)
		{
			resultStr = "0";
		}
		else if (value == 0)
		{
			resultStr = "0";
		}
		else if (value > 0UL && value < lakhValue)
		{
			resultStr = KeepTwoDecimals(value, count);
		}
		else if (value >= lakhValue && value < croreValue)
		{
			resultStr = KeepTwoDecimals(value, 5 + count) + "L";
		}
		else if (value >= croreValue)
		{
			resultStr = KeepTwoDecimals(value, 7 + count) + "Cr";
		}
		return resultStr;
	}

	/// <summary>
	/// Places a decimal point count digits from the right and keeps at most two digits after it.
	/// When the number has no more digits than count it is padded instead, so 5 with count 2 gives
	/// "0.05" with no truncation.
	/// </summary>
	private string KeepTwoDecimals(ulong value, int count)
	{
		string valueString = value.ToString();
		if (count == 0)
		{
			return valueString ;
		}

		int insertIndex = valueString.Length - count;
		if (insertIndex <= 0)
		{
			string sRet = "0.";
			string sZero = "";
			for (int i = 1 ; i <= count - valueString.Length ; ++ i)
			{
				sZero += "0";
			}
			return sRet + sZero + valueString;
		}

		string oriInsert = valueString.Insert(insertIndex, ".");

		int retIndex = insertIndex + 3;
		if (retIndex > oriInsert.Length)
		{
			retIndex = oriInsert.Length;
		}
		return oriInsert.Substring(0, retIndex);
	}

	/// <summary>
	/// Drops the last count digits; if that would leave nothing, all digits are returned.
	/// </summary>
	private string KeepInteger(ulong value, int count)
	{
		string valueString = value.ToString();

		if (count <= 0)
		{
			return valueString;
		}

		if (count >= valueString.Length)
		{
			return valueString;
		}

		return valueString.Substring(0, valueString.Length - count);
	}

	private void Update()
	{
		if (_isRolling == true)
		{
			// The frame that takes a step adds no time, and the counter restarts from zero, so
			// ticks are at least one interval apart.
			if (_addUpTime >= _rollingDuration)
			{
				_addUpTime = 0;

				_currentValue += (ulong)_changeValue;

				if (_changeValue > 0)
				{
					if (_currentValue > _toValue)
					{
						_currentValue = _toValue;
						StopRefresh();
					}
				}
				else
				{
					// Going down, a step past zero wraps to a huge value, which the check against
					// _fromValue catches.
					if (_currentValue < _toValue || _currentValue > _fromValue)
					{
						_currentValue = _toValue;
						StopRefresh();
					}
				}

				SetTextValue(_currentValue);
			}
			else
			{
				_addUpTime += Time.deltaTime;
			}
		}
	}

	private void StopRefresh()
	{
		// The field is cleared before Call, so a Refresh made inside the callback can store a new
		// one without it being disposed here.
		_isRolling = false;

		if (_finishCallback != null)
		{
			var callback = _finishCallback;
			_finishCallback = null;
			callback.Call();
			callback.Dispose();
		}

		RemoveTween();
	}

	private void AddTween()
	{
		if (_iconGo == null)
		{
			return;
		}

		_iconGo.transform.localScale = new Vector3(1, 1, 1);

		Sequence seq = DOTween.Sequence();

		seq.Append(_iconGo.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.15f));
		seq.Append(_iconGo.transform.DOScale(new Vector3(1, 1, 1), 0.15f));

		// Loops forever, scaling 1 to 1.2 and back in 0.3 seconds. Each call adds another
		// sequence, and all of them run until RemoveTween kills them.
		seq.SetLoops(-1);

		_tweenList.Add(seq);
	}

	private void RemoveTween()
	{
		if (_iconGo == null)
		{
			return;
		}

		while (_tweenList.Count > 0)
		{
			_tweenList[0].Kill(false);
			_iconGo.transform.localScale = new Vector3(1, 1, 1);
			_tweenList.RemoveAt(0);
		}
	}

	private void OnDestroy()
	{
		if (_finishCallback != null)
		{
			_finishCallback.Dispose();
			_finishCallback = null;
		}
		RemoveTween();
	}
}
