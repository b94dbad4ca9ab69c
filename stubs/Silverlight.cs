// Plain stand-in for the part of Silverlight's runtime (a browser plug-in, served by no registry) that
// 3ViewMultiBindSL calls, with the public calls by which the plug-in drives the app.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using System.Windows.Threading;

namespace System.Windows
{
    public class DependencyObject
    {
    }

    public class UIElement : DependencyObject
    {
    }

    public class DataTemplate : DependencyObject
    {
    }

    public class StartupEventArgs : EventArgs
    {
    }

    public class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        private Exception _exceptionObject;
        private bool _handled;

        public Exception ExceptionObject { get => _exceptionObject; set => _exceptionObject = value; }
        public bool Handled { get => _handled; set => _handled = value; }
    }

    public class Application
    {
        private UIElement _rootVisual;

        public UIElement RootVisual { get => _rootVisual; set => _rootVisual = value; }

        public event EventHandler<StartupEventArgs> Startup;
        public event EventHandler Exit;
        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        // The plug-in's calls.
        public void Start()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }

        public bool ReportUnhandledException(Exception exception)
        {
            ApplicationUnhandledExceptionEventArgs e = new ApplicationUnhandledExceptionEventArgs() { ExceptionObject = exception };
            UnhandledException?.Invoke(this, e);
            return e.Handled;
        }

        public void Close()
        {
            Exit?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Deployment
    {
        private static readonly Deployment _current = new Deployment();
        private readonly Dispatcher _dispatcher = new Dispatcher();

        public static Deployment Current { get => _current; }
        public Dispatcher Dispatcher { get => _dispatcher; }
    }
}

namespace System.Windows.Threading
{
    public class Dispatcher
    {
        public void BeginInvoke(Action action)
        {
            // Runs the action at once on the calling thread, before BeginInvoke returns, unlike
            // Silverlight, which queues it for the UI thread to run later.
            action();
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : UIElement
    {
        protected virtual void OnKeyDown(KeyEventArgs e)
        {
        }

        // The plug-in's call.
        public bool SendKey(Key key)
        {
            KeyEventArgs e = new KeyEventArgs() { Key = key };
            OnKeyDown(e);
            return e.Handled;
        }
    }

    public class UserControl : Control
    {
        private UIElement _content;

        public UIElement Content { get => _content; set => _content = value; }
    }

    public class ItemsControl : Control
    {
        private IEnumerable _itemsSource;
        private DataTemplate _itemTemplate;
        private readonly List<DependencyObject> _containers = new List<DependencyObject>();

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                _itemsSource = value;
                _containers.Clear();
                // A null value throws here, unlike Silverlight, where setting ItemsSource to null
                // empties the control.
                foreach (object item in value)
                {
                    DependencyObject container = IsItemItsOwnContainerOverride(item) ? (DependencyObject)item : GetContainerForItemOverride();
                    PrepareContainerForItemOverride(container, item);
                    _containers.Add(container);
                }
            }
        }

        public DataTemplate ItemTemplate { get => _itemTemplate; set => _itemTemplate = value; }
        public IList<DependencyObject> Containers { get => _containers; }

        protected virtual DependencyObject GetContainerForItemOverride()
        {
            return new Control();
        }

        protected virtual bool IsItemItsOwnContainerOverride(object item)
        {
            return item is UIElement;
        }

        protected virtual void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
        }
    }
}

namespace System.Windows.Input
{
    public enum Key
    {
        Left, Up, Right, Down,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }

    public class KeyEventArgs : EventArgs
    {
        private Key _key;
        private bool _handled;

        public Key Key { get => _key; set => _key = value; }
        public bool Handled { get => _handled; set => _handled = value; }
    }
}

namespace System.Windows.Browser
{
    public static class HtmlPage
    {
        private static readonly HtmlWindow _window = new HtmlWindow();

        public static HtmlWindow Window { get => _window; }
    }

    public class HtmlWindow
    {
        // The page's script engine is not here.
        public object Eval(string code)
        {
            // Writes the script to standard error and returns null, unlike Silverlight, which runs
            // it in the hosting page's script engine and returns its result.
            Console.Error.WriteLine(code);
            return null;
        }
    }
}

// Namespaces the app's files use but call nothing from.
namespace System.Windows.Ink
{
}

namespace System.Windows.Media.Animation
{
}
