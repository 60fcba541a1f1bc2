// Stand-in for Prism's regions (see Mvvm.cs).
using System.Windows;
using System.Windows.Controls;
using Prism.Ioc;

namespace Prism.Regions
{
    public interface IRegionManager
    {
        IRegionManager RegisterViewWithRegion(string regionName, Type viewType);

        void RequestNavigate(string regionName, string source);
    }

    /// <summary>
    /// A region is a ContentControl marked with RegionManager.RegionName. A view is made once per
    /// name and shown again when navigated to anew.
    /// </summary>
    public class RegionManager(IContainerProvider container) : IRegionManager
    {
        public static readonly DependencyProperty RegionNameProperty =
            DependencyProperty.RegisterAttached("RegionName", typeof(string), typeof(RegionManager));

        public static string GetRegionName(DependencyObject element) => (string)element.GetValue(RegionNameProperty);

        public static void SetRegionName(DependencyObject element, string value) => element.SetValue(RegionNameProperty, value);

        private readonly Dictionary<string, ContentControl> _regions = new();
        private readonly Dictionary<string, string> _shown = new();
        private readonly Dictionary<string, object> _views = new();

        public IRegionManager RegisterViewWithRegion(string regionName, Type viewType)
        {
            _views[viewType.Name] = container.Resolve(viewType);
            RequestNavigate(regionName, viewType.Name);
            return this;
        }

        public void RequestNavigate(string regionName, string source)
        {
            if (!_views.ContainsKey(source)) _views[source] = container.Resolve(typeof(object), source);
            _shown[regionName] = source;
            if (_regions.TryGetValue(regionName, out var region)) region.Content = _views[source];
        }

        /// <summary>
        /// Finds the regions in the element's tree and shows in each the view already asked for.
        /// </summary>
        internal void AddRegions(DependencyObject element)
        {
            if (element is ContentControl control && GetRegionName(control) is string name)
            {
                _regions[name] = control;
                if (_shown.TryGetValue(name, out var source)) control.Content = _views[source];
            }
            foreach (var child in LogicalTreeHelper.GetChildren(element).OfType<DependencyObject>()) AddRegions(child);
        }
    }
}
