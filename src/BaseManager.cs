/// <summary>
/// Base of the managers: GetInstance makes the one T on the first call.
/// </summary>
public class BaseManager<T> where T : new()
{
    private static T instance;

    public static T GetInstance()
    {
        if (instance == null)
            instance = new T();
        return instance;
    }
}
