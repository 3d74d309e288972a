namespace LORVINOR
{
    /// <summary>
    /// Common base of the window records; it adds no members.
    /// </summary>
    public class BaseWindow
    {
    }
}
