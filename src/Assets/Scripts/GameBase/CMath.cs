/// <summary>
/// 数学工具
/// </summary>
public static class CMath
{
    /// <summary>
    /// [min, max)内的随机整数（同UnityEngine.Random.Range）
    /// </summary>
    public static int RangeRandomInt(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }
}
