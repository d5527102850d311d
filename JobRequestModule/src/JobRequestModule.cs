/*
 * Registers this module's views with Prism regions on initialization: the job request view goes
 * into one region, and two expander views share a second region. Unity builds each view through
 * the registered factory when the region is filled.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using JobRequestModule.Views;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace JobRequestModule
{
    public class JobRequestModule : IModule
    {
        readonly IRegionManager regionManager;
        readonly IUnityContainer container;

        public JobRequestModule(IRegionManager _regionManager, IUnityContainer _container)
        {
            regionManager = _regionManager;
            container = _container;
        }
        public void Initialize()
        {
            regionManager.RegisterViewWithRegion("JobRequestRegion", () => container.Resolve<JobRequestView>());
            // Both expander views use the same region name, so that region holds two views, and
            // the view model switches between them.
            regionManager.RegisterViewWithRegion("ExpanderRegion", () => container.Resolve<ExpanderContent1>());
            regionManager.RegisterViewWithRegion("ExpanderRegion", () => container.Resolve<ExpanderContent2>());
        }
    }
}
