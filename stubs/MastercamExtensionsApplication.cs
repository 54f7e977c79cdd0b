// Stand-in for the framework's application class, which is not available here.
using System.Linq;
using System.Windows;
using MastercamExtensions.Licensing;
using Prism.Logging;

namespace MastercamExtensions.Shell
{
    public abstract class MastercamExtensionsApplication : Application
    {
        public bool StartupSilently { get; set; }

        protected abstract Bootstrapper CreateBootstrapper(ILoggerFacade logger, LicenseInitializationParams licenseParams);

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            CreateBootstrapper(new TraceLogger(), new LicenseInitializationParams()).Run();
            if (!StartupSilently)
            {
                // Stand-in for the framework's shell window; closing it ends the program.
                MainWindow = new Window();
                MainWindow.Show();
            }
        }

        /// <summary>
        /// The number a switch such as "-silent4242" ends with, or null when it ends with none.
        /// </summary>
        public static int? ParseArgSwitchParameter(string arg)
        {
            int value;
            string digits = new string(arg.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            return int.TryParse(digits, out value) ? value : (int?)null;
        }
    }
}
