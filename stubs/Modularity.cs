// Stand-in for Prism's modularity, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;

namespace Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }

    public interface IModuleCatalog
    {
        IEnumerable<Type> Modules { get; }

        void Initialize();
    }

    /// <summary>
    /// Catalog of no modules.
    /// </summary>
    public class ModuleCatalog : IModuleCatalog
    {
        protected readonly List<Type> modules = new List<Type>();

        public IEnumerable<Type> Modules
        {
            get { return modules; }
        }

        public virtual void Initialize()
        {
        }
    }

    /// <summary>
    /// Catalog of the modules in the "modules" section of the configuration file: name as key,
    /// assembly-qualified type name as value.
    /// </summary>
    public class ConfigurationModuleCatalog : ModuleCatalog
    {
        public override void Initialize()
        {
            var section = ConfigurationManager.GetSection("modules") as NameValueCollection;
            if (section == null)
            {
                return;
            }
            foreach (string name in section)
            {
                modules.Add(Type.GetType(section[name], true));
            }
        }
    }
}
