// What MainPage.xaml gives in Silverlight, written as C# since there is no XAML compiler here:
// a CustomRadTreeView named treeViewCompany whose templates show units with their children and users.
using System.Windows;
using Telerik.Windows.Controls;

namespace _3ViewMultiBindSL
{
    public partial class MainPage
    {
        internal CustomRadTreeView treeViewCompany;

        private void InitializeComponent()
        {
            SampleTemplateSelector selector = new SampleTemplateSelector();
            selector.UserTemplate = new DataTemplate();
            selector.BusinessTemplate = new HierarchicalDataTemplate() { ItemsSource = "Items", ItemTemplateSelector = selector };
            treeViewCompany = new CustomRadTreeView();
            treeViewCompany.ItemTemplate = new HierarchicalDataTemplate() { ItemsSource = "Items", ItemTemplateSelector = selector };
            Content = treeViewCompany;
        }
    }
}
