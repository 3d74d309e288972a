/*
 * Defines a window type that inherits BaseWindow and adds nothing to it.
 */
namespace LORVINOR
{
    public class ChildWindow : BaseWindow
    {
        public ChildWindow()
        {
        }
    }
}
