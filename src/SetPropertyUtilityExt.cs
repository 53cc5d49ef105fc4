using UnityEngine;

/// <summary>
/// 针对调用比较频繁的赋值操作进行优化，防止垃圾内存
/// </summary>
static class SetPropertyUtilityExt
{
    /// <summary>
    /// Compares the four channels directly instead of calling Equals. Returns true only when the
    /// value actually changed and was written.
    /// </summary>
    public static bool SetColor(ref UnityEngine.Color32 currentValue, Color32 newValue)
    {
        if (currentValue.r == newValue.r &&
            currentValue.g == newValue.g &&
            currentValue.b == newValue.b &&
            currentValue.a == newValue.a)
            return false;
    
        currentValue = newValue;
        return true;
    }

    /// <summary>
    /// Perform a value comparison between two elements. Better for arithmetic types. Ex: <code> color = SetPropertyUtility.SetStruct(color, value); </code>
    /// </summary>
    /// <param name="currentValue">Current value.</param>
    /// <param name="newValue">New value.</param>
    /// <typeparam name="T">Arithmatic type. Ex: int, float, br.</typeparam>
    public static bool SetStruct<T>(ref T currentValue, T newValue) where T : struct
    {
        // Returns false and leaves currentValue untouched when the values are equal, so callers
        // react only to real changes.
        if (currentValue.Equals(newValue))
            return false;

        currentValue = newValue;
        return true;
    }

    /// <summary>
    /// Perform a value comparison between two elements. Better for classes. Ex: <code> something = SetPropertyUtility.SetClass(something, value); </code>
    /// </summary>
    /// <param name="currentValue">Current value.</param>
    /// <param name="newValue">New value.</param>
    /// <typeparam name="T">Class type. Ex: Sprite, GameObject.</typeparam>
    public static bool SetClass<T>(ref T currentValue, T newValue) where T : class
    {
        // Two nulls count as unchanged, and null to non-null counts as a change. This uses the
        // current value's Equals, which is reference equality unless the type overrides it.
        if ((currentValue == null && newValue == null) || (currentValue != null && currentValue.Equals(newValue)))
            return false;

        currentValue = newValue;
        return true;
    }
}
