// Stand-in for the framework's bootstrapper, which is not available here.
using System;
using MastercamExtensions.Licensing;
using Prism.Logging;
using Prism.Modularity;

namespace MastercamExtensions.Shell
{
    public class Bootstrapper
    {
        readonly ILoggerFacade logger;

        public Bootstrapper(ILoggerFacade logger, LicenseInitializationParams licenseParams)
        {
            this.logger = logger;
        }

        protected virtual IModuleCatalog CreateModuleCatalog()
        {
            return new ModuleCatalog();
        }

        public void Run()
        {
            IModuleCatalog catalog = CreateModuleCatalog();
            catalog.Initialize();
            foreach (Type type in catalog.Modules)
            {
                logger.Log("Initializing module " + type.FullName);
                ((IModule)Activator.CreateInstance(type)).Initialize();
            }
        }
    }
}
