/// <summary>
/// 计时器
/// </summary>
public class Calculagraph
{
}
