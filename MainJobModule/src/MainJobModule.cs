/*
 * Prism module whose Initialize hooks MainJobView into the region named JobTabRegion, using the
 * region manager and Unity container received through its constructor.
 */
using Microsoft.Practices.Prism.Modularity;
using MainJobModule.Views;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace MainJobModule
{
    public class MainJobModule:IModule
    {
        public MainJobModule(IRegionManager _regionManager, IUnityContainer _container)
        {
            regionManager = _regionManager;
            container = _container;
        }

        IRegionManager regionManager;
        IUnityContainer container;
        public void Initialize()
        {
            // The lambda defers creating the view: Unity resolves a MainJobView only when the
            // region invokes this factory.
            regionManager.RegisterViewWithRegion("JobTabRegion", () => container.Resolve<MainJobView>());
        }
    }
}
