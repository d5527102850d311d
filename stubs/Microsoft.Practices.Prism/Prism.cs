// Stand-in for Prism 4 (Microsoft.Practices.Prism), which no registry serves: the module contract and the
// named regions that the modules fill. Static members use WindowsBase types only, so that it loads under Mono;
// WPF controls appear only in the bodies that the running program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
        Dictionary<string, Region> Regions { get; }
        void RegisterViewWithRegion(string regionName, Func<object> getView);
    }

    public class Region
    {
        object activeView;

        internal event Action Changed;

        public ObservableCollection<object> Views { get; } = new ObservableCollection<object>();

        /// <summary>The first view until another is activated.</summary>
        public object ActiveView => activeView ?? Views.FirstOrDefault();

        public void Activate(object view)
        {
            activeView = view;
            Changed?.Invoke();
        }

        /// <summary>Activates the view whose type name is the target; an unknown name changes nothing.</summary>
        public void RequestNavigate(string target)
        {
            object view = Views.FirstOrDefault(v => v.GetType().Name == target);
            if (view != null)
                Activate(view);
        }
    }

    public class RegionManager : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager));

        public static readonly DependencyProperty RegionManagerProperty =
            DependencyProperty.RegisterAttached("RegionManager", typeof(IRegionManager), typeof(RegionManager),
                new PropertyMetadata(OnRegionManagerChanged));

        readonly Dictionary<string, List<Func<object>>> pendingViews = new Dictionary<string, List<Func<object>>>();

        public Dictionary<string, Region> Regions { get; } = new Dictionary<string, Region>();

        public static string GetRegionName(DependencyObject target) => (string)target.GetValue(RegionNameProperty);

        public static void SetRegionName(DependencyObject target, string regionName) => target.SetValue(RegionNameProperty, regionName);

        public static void SetRegionManager(DependencyObject target, IRegionManager regionManager) => target.SetValue(RegionManagerProperty, regionManager);

        /// <summary>Adds the view at once when the region exists; else when it is made, in the order of registration.</summary>
        public void RegisterViewWithRegion(string regionName, Func<object> getView)
        {
            Region region;
            if (Regions.TryGetValue(regionName, out region))
                region.Views.Add(getView());
            else if (pendingViews.ContainsKey(regionName))
                pendingViews[regionName].Add(getView);
            else
                pendingViews[regionName] = new List<Func<object>> { getView };
        }

        static void OnRegionManagerChanged(DependencyObject target, DependencyPropertyChangedEventArgs e)
        {
            ((RegionManager)e.NewValue).CreateRegions(target);
        }

        /// <summary>Makes the regions named on the element and on its logical children.</summary>
        void CreateRegions(DependencyObject element)
        {
            string regionName = GetRegionName(element);
            if (regionName != null)
                CreateRegion(element, regionName);
            foreach (DependencyObject child in LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>())
                CreateRegions(child);
        }

        void CreateRegion(DependencyObject host, string regionName)
        {
            var region = new Region();
            var items = host as ItemsControl;
            if (items != null)
                items.ItemsSource = region.Views;
            Action show = () =>
            {
                if (items == null)
                    ((ContentControl)host).Content = region.ActiveView;
                else if (items is Selector)
                    ((Selector)items).SelectedItem = region.ActiveView;
            };
            region.Changed += show;
            // After ItemsSource, so that a Selector already holds a new view when it is selected.
            region.Views.CollectionChanged += (sender, e) => show();
            Regions[regionName] = region;
            List<Func<object>> views;
            if (pendingViews.TryGetValue(regionName, out views))
                foreach (Func<object> getView in views)
                    region.Views.Add(getView());
            pendingViews.Remove(regionName);
        }
    }
}
