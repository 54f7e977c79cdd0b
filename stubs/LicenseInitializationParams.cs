// Stand-in for the framework's licensing parameters, which are not available here.
namespace MastercamExtensions.Licensing
{
    public class LicenseInitializationParams
    {
    }
}
