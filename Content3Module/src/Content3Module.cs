/*
 * Prism module that, on Initialize, registers Content3View with the ExpanderRegion region, using
 * the region manager and Unity container kept from its constructor.
 */
using Content3Module.Views;
using Microsoft.Practices.Prism.Modularity;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace Content3Module
{
    public class Content3Module : IModule
    {
        public Content3Module(
            IRegionManager _regionManager,
            IUnityContainer _container)
        {
            regionManager = _regionManager;
            container = _container;
        }

        public void Initialize()
        {
            // The lambda defers creating the view until Prism asks for it, then resolves it
            // through the container.
            this.regionManager.RegisterViewWithRegion("ExpanderRegion", () => this.container.Resolve<Content3View>());
        }

        private IRegionManager regionManager;
        private IUnityContainer container;
    }
}
