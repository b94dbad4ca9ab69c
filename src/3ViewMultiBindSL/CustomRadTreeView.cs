/*
 * Subclasses the tree view and its item so that every generated container, at every depth, is the
 * custom item type, and both types swallow the N key instead of passing it to base handling.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows;

namespace _3ViewMultiBindSL
{
    public class CustomRadTreeView : RadTreeView
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new CustomRadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Items that already are custom items serve as their own containers; data objects get
            // a new container from the method above.
            return item is CustomRadTreeViewItem;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // N stops here; every other key goes on to the base handler.
            if(e.Key==Key.N)

            {}
            else
            {
            base.OnKeyDown(e);
            }
        }
    }

    public class CustomRadTreeViewItem : RadTreeViewItem
    {
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new CustomRadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            // Same rule one level down, so nested children also get custom containers.
            return item is CustomRadTreeViewItem;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Key == Key.N)
            { }
            else
            {
                base.OnKeyDown(e);
            }
        }
    }
}
