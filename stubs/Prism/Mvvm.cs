// Stand-in for Prism (Prism.Core, Prism.Wpf, Prism.DryIoc), which is not served here: only the
// members this program calls, written from those callers.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Mvvm")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Regions")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.DryIoc")]

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Sets the field and raises PropertyChanged when the value differs; says whether it did.
        /// </summary>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string? propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value)) return false;
            storage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }

    /// <summary>
    /// AutoWireViewModel gives a view the view model of the same name from the ViewModels folder
    /// next to its Views folder: ...Views.ShopBossSync takes ...ViewModels.ShopBossSyncViewModel,
    /// and a name ending in "View" takes "Model" (Shop4DView takes Shop4DViewModel).
    /// </summary>
    public static class ViewModelLocator
    {
        private static readonly Dictionary<Type, Type> Registered = new();

        internal static Func<Type, object> Factory { get; set; } = Activator.CreateInstance!;

        public static readonly DependencyProperty AutoWireViewModelProperty = DependencyProperty.RegisterAttached(
            "AutoWireViewModel", typeof(bool?), typeof(ViewModelLocator),
            new PropertyMetadata(null, (d, e) => { if ((bool?)e.NewValue == true) Bind((FrameworkElement)d); }));

        public static bool? GetAutoWireViewModel(DependencyObject element) => (bool?)element.GetValue(AutoWireViewModelProperty);

        public static void SetAutoWireViewModel(DependencyObject element, bool? value) => element.SetValue(AutoWireViewModelProperty, value);

        internal static void Register(Type view, Type viewModel) => Registered[view] = viewModel;

        private static void Bind(FrameworkElement view)
        {
            var viewType = view.GetType();
            if (!Registered.TryGetValue(viewType, out var viewModelType))
            {
                var name = viewType.FullName!.Replace(".Views.", ".ViewModels.") + (viewType.Name.EndsWith("View") ? "Model" : "ViewModel");
                viewModelType = viewType.Assembly.GetType(name, throwOnError: true)!;
            }
            view.DataContext = Factory(viewModelType);
        }
    }
}

namespace System.Collections.ObjectModel
{
    public static class CollectionExtensions
    {
        public static Collection<T> AddRange<T>(this Collection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items) collection.Add(item);
            return collection;
        }
    }
}
