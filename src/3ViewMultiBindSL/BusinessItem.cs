/*
 * Defines the tree's node types: a base item holding only a name, and a business unit that keeps a
 * mixed collection of named children, so units can nest other units alongside users.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows;



namespace _3ViewMultiBindSL
{
    public class NameAbleItem
    {
        private string _name;

        public string Name { get => _name; set => _name = value; }
    }
    public class BusinessItem : NameAbleItem
    {
        private ObservableCollection<NameAbleItem> _items;

        public ObservableCollection<NameAbleItem> Items { get => _items; set => _items = value; }

        public BusinessItem()
        {
            // The collection starts empty rather than null so children can be added straight away.
            Items = new ObservableCollection<NameAbleItem>();
        }
    }
}
