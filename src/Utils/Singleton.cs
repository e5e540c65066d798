namespace Utils
{

/// <summary>
/// One shared instance of T, made on the first getInstance().
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T _instance;

    public static T getInstance()
    {
        if (_instance == null)
            _instance = new T();
        return _instance;
    }
}

}
