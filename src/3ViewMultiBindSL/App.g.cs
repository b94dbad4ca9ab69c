// What App.xaml gives in Silverlight, written as C# since there is no XAML compiler here.
// App.xaml holds no resources, so InitializeComponent loads nothing.
namespace _3ViewMultiBindSL
{
    public partial class App
    {
        private void InitializeComponent()
        {
        }
    }
}
