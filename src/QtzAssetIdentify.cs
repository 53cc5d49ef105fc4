using UnityEngine;

/// <summary>
/// 判断qtz美术资源上是否标有特殊标识
/// </summary>
public class QtzAssetIdentify : MonoBehaviour
{
  
}
