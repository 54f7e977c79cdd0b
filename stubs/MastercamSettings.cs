// Stand-in for the host program's settings, which are not available here.
using System;
using System.IO;

namespace MastercamExtensions.Infrastructure
{
    public static class MastercamSettings
    {
        public static string RunningExtensionsConfigFolder { get; set; }

        public static string UserConfigToolManagerFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ToolManager"); }
        }
    }
}
