// Small working replacement for Telerik's tree view (RadControls for Silverlight, served by no registry):
// the members 3ViewMultiBindSL calls.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class DataTemplateSelector
    {
        public virtual DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return null;
        }
    }

    public class HierarchicalDataTemplate : DataTemplate
    {
        private string _itemsSource;
        private DataTemplateSelector _itemTemplateSelector;

        // The item's property that holds its children, as {Binding Items} names it.
        public string ItemsSource { get => _itemsSource; set => _itemsSource = value; }
        public DataTemplateSelector ItemTemplateSelector { get => _itemTemplateSelector; set => _itemTemplateSelector = value; }
    }

    public class RadTreeView : ItemsControl
    {
        private DataTemplateSelector _itemTemplateSelector;

        public DataTemplateSelector ItemTemplateSelector { get => _itemTemplateSelector; set => _itemTemplateSelector = value; }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is RadTreeViewItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            RadTreeViewItem container = (RadTreeViewItem)element;
            container.Header = item;
            DataTemplate template = ItemTemplateSelector != null ? ItemTemplateSelector.SelectTemplate(item, container) : ItemTemplate;
            if (template is HierarchicalDataTemplate hierarchical)
            {
                container.ItemTemplateSelector = hierarchical.ItemTemplateSelector;
                // Children are read by reflection from the property named in ItemsSource, once,
                // when the container is prepared. A missing name throws here, whereas a Telerik
                // binding with a bad path leaves the item without children.
                container.ItemsSource = (IEnumerable)item.GetType().GetProperty(hierarchical.ItemsSource).GetValue(item);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            e.Handled = true;
        }
    }

    public class RadTreeViewItem : RadTreeView
    {
        private object _header;

        public object Header { get => _header; set => _header = value; }
    }
}
