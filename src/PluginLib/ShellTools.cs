using System;
using System.Diagnostics;

namespace PluginLib
{
    public static class ShellTools
    {
        // Opens the address in the user's browser. Mono's shell execute does not reach xdg-open, so
        // there it is called by name.
        public static void Browse(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + url + "\"");
            else
                Process.Start(url);
        }
    }
}
