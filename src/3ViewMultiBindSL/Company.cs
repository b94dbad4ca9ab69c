/*
 * Top-level tree node: a named item whose children can only be business units, held in a
 * collection the constructor creates empty so units can be added at once.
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
    public class Company : NameAbleItem
    {
        private ObservableCollection<BusinessItem> _items;

        public ObservableCollection<BusinessItem> Items { get => _items; set => _items = value; }

        public Company()
        {
            Items = new ObservableCollection<BusinessItem>();
        }
    }
}
