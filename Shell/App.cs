using System;
using System.Windows;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace Shell
{
    public static class App
    {
        /// <summary>
        /// Gives the main window its regions, then loads the modules into them: MainJobModule, JobRequestModule,
        /// then Content3Module, so that ExpanderContent1 stays the first view of ExpanderRegion.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            var application = new Application();
            var container = new UnityContainer();
            var regionManager = new RegionManager();
            container.RegisterInstance<IRegionManager>(regionManager);

            var window = new MainWindow();
            window.InitializeComponent();
            RegionManager.SetRegionManager(window, regionManager);

            container.Resolve<MainJobModule.MainJobModule>().Initialize();
            container.Resolve<JobRequestModule.JobRequestModule>().Initialize();
            container.Resolve<Content3Module.Content3Module>().Initialize();
            application.Run(window);
        }
    }
}
