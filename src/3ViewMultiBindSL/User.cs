/*
 * Leaf node of the tree: a named item with no children of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;
using Telerik.Windows;


namespace _3ViewMultiBindSL
{
    public class User : NameAbleItem
    {}
}
