/*
 * Runs ToolManagerBootstrapper once and checks that TestModule was initialized exactly once,
 * counted through a static field because the test holds no module instance.
 */
using MastercamExtensions.Licensing;
using Prism.Logging;
using Prism.Modularity;
using Xunit;

namespace ToolManager.Shell.Tests
{
    public class TestModule : IModule
    {
        /// <summary>
        /// This is never reset, so another Run in the same process would push it past the expected
        /// 1.
        /// </summary>
        public static int Initialized;

        public void Initialize()
        {
            Initialized++;
        }
    }

    public class ToolManagerBootstrapperTests
    {
        [Fact]
        public void RunInitializesTheModulesOfTheConfigurationFile()
        {
            new ToolManagerBootstrapper(new TraceLogger(), new LicenseInitializationParams(), true).Run();

            Assert.Equal(1, TestModule.Initialized);
        }
    }
}
