/// <summary>
/// 单例基类：第一次访问Instance时创建
/// </summary>
public class Single<T> where T : class, new()
{
    private static T _instance;

    public static T Instance
    {
        // The first read builds T with its parameterless constructor; later reads return that same
        // object.
        get { return _instance ?? (_instance = new T()); }
    }
}
