/*
 * Sets up the root Blazor component: the constructor publishes the instance as App.Current and
 * registers extra assemblies with AssemblyManager, and AddResource fills a keyed resource table.
 */
#pragma warning disable CA2255
namespace PgSearch
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Microsoft.AspNetCore.Components;
    using WpfLayout.Blazor;
    
    /// <summary>
    /// The default app
    /// </summary>
    public partial class App : ComponentBase , IResourceContainer
    {
        public const Boolean IsRunningInBrowser = true;
        /// <summary>
        /// Field initializers run before the constructor body, so this list is already filled when
        /// InitAssemblyTable receives it.
        /// </summary>
        private List<Assembly> ExtraAssemblies = new List<Assembly>{
            typeof(Empty).Assembly,
            typeof(PgObjects.PgAttribute).Assembly,
        };

        public Dictionary<object, IResource> ResourceList { get; } = new Dictionary<object, IResource>();
        //-----------------------------------------------------------------------------------
        public App()
        {
            // Each new App overwrites Current, so it holds the most recently constructed instance.
            App.Current = this;
            AssemblyManager.InitAssemblyTable(ExtraAssemblies);
        }
        //-----------------------------------------------------------------------------------
        public static App Current { get; private set; }
        //-------------------------------------------------------------------------------
        public void AddResource(object key, IResource resource)
        {
            // Dictionary.Add throws on a duplicate or null key, so each key can be registered only
            // once.
            ResourceList.Add(key, resource);
        }
    }
}
