/*
 * Turns a transform in the screen plane so that its x axis faces a target point.
 */
using System;
using UnityEngine;

/// <summary>
/// 数学扩展
/// </summary>
public static class MathfEX
{
    /// <summary>
    /// 在屏幕平面内绕z轴旋转，使transform的x轴指向target
    /// </summary>
    public static void LookAt2D(Transform transform, Vector3 target)
    {
        Vector3 dir = target - transform.position;
        // Atan2 takes y first. For example, an offset of (0, 1) gives 90 degrees.
        float angle = (float)(Math.Atan2(dir.y, dir.x) * 180.0 / Math.PI);
        transform.rotation = Quaternion.Euler(0f, 0f, angle);
    }
}
