/*
 * Supplies a bootstrapper that replaces the default module catalog with one built from the
 * application configuration, passing the silent-startup flag from its constructor into that
 * catalog; the catalog's initialization is handled by the configuration-based base class.
 */
using System.Windows;
using MastercamExtensions.Shell;
using Prism.Logging;
using MastercamExtensions.Licensing;
using Prism.Modularity;
using MastercamExtensions.Infrastructure;

namespace ToolManager.Shell
{
    public class ToolManagerBootstrapper : Bootstrapper
    {
        readonly bool isSilent;

        public ToolManagerBootstrapper(ILoggerFacade logger, LicenseInitializationParams licenseParams, bool isSilent) : base(logger, licenseParams)
        {
            this.isSilent = isSilent;
        }

        /// <summary>
        /// Each call builds a new catalog carrying the flag stored at construction.
        /// </summary>
        protected override IModuleCatalog CreateModuleCatalog()
        {
            return new ToolManagerModuleCatalog(isSilent);
        }
    }

    public class ToolManagerModuleCatalog : ConfigurationModuleCatalog
    {
        bool isSilent;

        public ToolManagerModuleCatalog(bool isSilent)
        {
            this.isSilent = isSilent;
        }

        public override void Initialize()
        {
            base.Initialize();
        }
    }
}
