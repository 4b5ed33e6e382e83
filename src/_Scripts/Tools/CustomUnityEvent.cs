using System;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// 事件监听参数
/// </summary>
[Serializable]
public class IntUnityEvent : UnityEvent<int>
{

}

/// <summary>
/// 事件监听参数
/// </summary>
[Serializable]
public class BoolUnityEvent : UnityEvent<bool>
{

}

/// <summary>
/// 事件监听参数
/// </summary>
[Serializable]
public class FloatUnityEvent : UnityEvent<float>
{

}
