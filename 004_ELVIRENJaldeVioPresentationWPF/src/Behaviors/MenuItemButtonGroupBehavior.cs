/*
 * Makes the checkable direct child items of a menu item behave like a radio group. Attaching
 * subscribes to each item's Click and detaching unsubscribes, so that a click leaves the clicked
 * item as the checked one.
 */
using Microsoft.Xaml.Behaviors;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace ELVIREN.JaldeVio.Presentation.WPF.Behaviors
{
    public class MenuItemButtonGroupBehavior : Behavior<MenuItem>
    {
        protected override void OnAttached()
        {
            base.OnAttached();

            // The child list is read once here, so checkable children added later get no handler.
            GetCheckableSubMenuItems(AssociatedObject).ToList().ForEach(item => item.Click += OnClick);
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();

            GetCheckableSubMenuItems(AssociatedObject).ToList().ForEach(item => item.Click -= OnClick);
        }

        private static IEnumerable<MenuItem> GetCheckableSubMenuItems(ItemsControl menuItem)
            => menuItem.Items.OfType<MenuItem>().Where(menuItemCandidate => menuItemCandidate.IsCheckable);

        private void OnClick(object sender, RoutedEventArgs routedEventArgs)
        {
            var menuItem = (MenuItem)sender;

            // If the clicked item is unchecked after its click, it is checked again and the other
            // items are left as they are.
            if (!menuItem.IsChecked)
            {
                menuItem.IsChecked = true;
                return;
            }

            GetCheckableSubMenuItems(AssociatedObject).Where(item => item != menuItem).ToList().ForEach(item => item.IsChecked = false);
        }
    }
}
