using System;
using System.Collections.Generic;

/// <summary>
/// 可序列化的字符串列表（Inspector中编辑）
/// </summary>
[Serializable]
public class StrList : List<string>
{
}
