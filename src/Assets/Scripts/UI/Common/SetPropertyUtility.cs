/*
 * Assigns through a ref only when the value differs, and returns whether it changed.
 */
using System.Collections.Generic;

/// <summary>
/// 属性赋值：值改变时才赋值，返回是否改变
/// </summary>
public static class SetPropertyUtility
{
    public static bool SetStruct<T>(ref T currentValue, T newValue) where T : struct
    {
        if (EqualityComparer<T>.Default.Equals(currentValue, newValue))
            return false;

        currentValue = newValue;
        return true;
    }

    public static bool SetClass<T>(ref T currentValue, T newValue) where T : class
    {
        // Two nulls count as equal. Otherwise, a null current value always assigns, and a non-null
        // one decides with its own Equals.
        if ((currentValue == null && newValue == null) || (currentValue != null && currentValue.Equals(newValue)))
            return false;

        currentValue = newValue;
        return true;
    }
}
