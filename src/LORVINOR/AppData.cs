using System;
using System.IO;

namespace LORVINOR
{
    /// <summary>
    /// The program's folder under the user's application data folder.
    /// </summary>
    public static class AppData
    {
        static string _path;

        public static void MakeAppData(string folder)
        {
            _path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_path);
        }

        // Ends in a directory separator, so callers append file names
        public static string GetPath()
        {
            return _path;
        }
    }
}
