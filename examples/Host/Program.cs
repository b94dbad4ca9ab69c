// The start example: it plays the Silverlight plug-in for App, which can't be had here. It starts the app,
// prints the page's tree, sends it the keys named on standard input and hands the app what nothing caught.
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using _3ViewMultiBindSL;

App app = new App();
app.Start();
CustomRadTreeView tree = (CustomRadTreeView)((MainPage)app.RootVisual).Content;
Print(tree, 0);
string line;
while ((line = Console.ReadLine()) != null)
{
    try
    {
        Key key = Enum.Parse<Key>(line);
        Console.WriteLine(line + (tree.SendKey(key) ? ": taken by the tree" : ": passed on"));
    }
    catch (Exception e)
    {
        // A line that names no Key makes Enum.Parse throw, and the app's own handler then gets it.
        app.ReportUnhandledException(e);
    }
}
app.Close();

static void Print(ItemsControl control, int level)
{
    foreach (RadTreeViewItem item in control.Containers)
    {
        // The cast assumes every header is a NameAbleItem; another item type throws here.
        Console.WriteLine(new string(' ', 2 * level) + ((NameAbleItem)item.Header).Name);
        Print(item, level + 1);
    }
}
