// Stand-in for the framework's graphics device selection, which is not available here.
namespace MastercamExtensions.Shell
{
    public static class DedicatedGraphics
    {
        public static void Initialize()
        {
            // The real one picks the dedicated graphics card; a stand-in has no device to pick.
        }
    }
}
