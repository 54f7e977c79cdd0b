using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using MastercamExtensions.Infrastructure;
using MastercamExtensions.Licensing;
using MastercamExtensions.Shell;
using Prism.Logging;
using System.IO;

namespace ToolManager.Shell
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : MastercamExtensionsApplication
    {
        static int? processId = 0;
        static bool runSilent = false;  // -silent
        Process mastercamProcess;

        [STAThread]
        public static void Main()
        {
            DedicatedGraphics.Initialize();

            // Process command line arguments
            runSilent = false;
            // Only the first argument starting with "-silent" counts; any suffix after it is
            // parsed as the host process id.
            string silentArg = Environment.GetCommandLineArgs().FirstOrDefault(a => a.StartsWith("-silent"));
            runSilent = (silentArg != null);
            if (runSilent)
            {
                // The id may come back null, in which case no host watcher is set up.
                processId = ParseArgSwitchParameter(silentArg);
            }
            else
            {
                // With true, the splash screen closes itself once the application has loaded.
                var splashScreen = new SplashScreen("toolmanagersplashscreen.png");
                splashScreen.Show(true);
            }

            App app = new App();
            app.InitializeComponent();
            app.Run();
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            // Must be set before base startup, which reads it when it builds the bootstrapper.
            StartupSilently = runSilent;
            if (runSilent)
            {
                SetupMastercamWatcher();
            }
            base.OnStartup(e);
        }

        protected override Bootstrapper CreateBootstrapper(ILoggerFacade logger, LicenseInitializationParams licenseParams)
        {
            //direct extensions to store their settings in same place as Mastercam user settings
            MastercamSettings.RunningExtensionsConfigFolder = MastercamSettings.UserConfigToolManagerFolder;

            // ensure folder exists that this extension is going to save its settings to
            Directory.CreateDirectory(MastercamSettings.RunningExtensionsConfigFolder);

            return new ToolManagerBootstrapper(logger, licenseParams, StartupSilently);
        }

        // Separate Mastercam Process and this WPF Extensions process are completely detached.
        // This sets things up so when Mastercam exits, then this process exits.
        void SetupMastercamWatcher()
        {
            if (processId != null)
            {
                try
                {
                    // Throws ArgumentException if no process has this id, so the watcher is
                    // skipped and the app keeps running.
                    mastercamProcess = Process.GetProcessById(processId.Value);
                    // Exited is raised only when this is enabled.
                    mastercamProcess.EnableRaisingEvents = true;
                    mastercamProcess.Exited += OnMastercamProcessExitedEvent;
                }
                catch (ArgumentException)
                {
                    Trace.WriteLine(false, "Mastercam Process " + processId.Value + " is no longer running.");
                }
            }
        }

        void OnMastercamProcessExitedEvent(object sender, EventArgs eventArgs)
        {
            // Exited fires on a worker thread, so shutdown is queued onto the UI dispatcher.
            this.Dispatcher.BeginInvoke((Action)Shutdown);
        }
    }
}
