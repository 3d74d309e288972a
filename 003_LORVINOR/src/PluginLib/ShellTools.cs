using System.Diagnostics;

namespace PluginLib
{
    public static class ShellTools
    {
        // Opens the address in the user's browser (xdg-open under Mono on Linux)
        public static void Browse(string url)
        {
            Process.Start(url);
        }
    }
}
