using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using JobRequestModule.ViewModels;
using Microsoft.Practices.Prism.Regions;
using Unity;

namespace JobRequestModule.Views
{
    public partial class JobRequestView : UserControl
    {
        public JobRequestView(IRegionManager _regionManager, IUnityContainer _container)
        {
            InitializeComponent();

            // The view model is built here rather than resolved, so its services are set by hand.
            DataContext = new JobRequestViewModel { Container = _container, MyRegionManager = _regionManager };
            // Attaches the region manager to the content control so regions declared inside it are
            // found.
            RegionManager.SetRegionManager(this.contentControl, _regionManager);
        }

    }
}
