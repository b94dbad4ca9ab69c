/*
 * Checks the app the way the plug-in would drive it. Each test starts a fresh App and reaches the
 * CustomRadTreeView through RootVisual and MainPage.Content. The test then inspects the tree's
 * containers, sends it keys, queries the template selector or reports an exception. Nodes flattens
 * the tree into one string, so the whole hierarchy is compared in one assertion.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Xunit;

namespace _3ViewMultiBindSL
{
    public class AppTests
    {
        private static CustomRadTreeView StartTree()
        {
            App app = new App();
            app.Start();
            return (CustomRadTreeView)((MainPage)app.RootVisual).Content;
        }

        // Each node as Name(children), failing on a container that is not a CustomRadTreeViewItem.
        private static string Nodes(ItemsControl control)
        {
            string text = "";
            foreach (DependencyObject container in control.Containers)
            {
                CustomRadTreeViewItem item = Assert.IsType<CustomRadTreeViewItem>(container);
                text += ((NameAbleItem)item.Header).Name + "(" + Nodes(item) + ")";
            }
            return text;
        }

        [Fact]
        public void StartShowsTheCompanyInCustomContainersAtEveryLevel()
        {
            // Unit 1.1 lists User A1 twice, and the expected text keeps both, so duplicate items
            // each get their own container.
            Assert.Equal("Company(Unit 1(User Alpha()User Betta()User Gamma()Unit 1.1(User A1()User A1())Unit 1.2(User B1()User B2()))"
                + "Unit 2(User Epsilon()User Delta()User Omega()))", Nodes(StartTree()));
        }

        [Fact]
        public void TreeAndItemsPassNOnAndTakeOtherKeys()
        {
            CustomRadTreeView tree = StartTree();
            Control item = (Control)tree.Containers[0];
            // N is the one key these tests expect to be passed on: the tree and its first
            // container both return false for it and true for Down.
            Assert.False(tree.SendKey(Key.N));
            Assert.True(tree.SendKey(Key.Down));
            Assert.False(item.SendKey(Key.N));
            Assert.True(item.SendKey(Key.Down));
        }

        [Fact]
        public void SelectorGivesUsersAndUnitsTheirTemplatesAndOthersAnEmptyOne()
        {
            SampleTemplateSelector selector = (SampleTemplateSelector)((HierarchicalDataTemplate)StartTree().ItemTemplate).ItemTemplateSelector;
            Assert.Same(selector.UserTemplate, selector.SelectTemplate(new User(), null));
            Assert.Same(selector.BusinessTemplate, selector.SelectTemplate(new BusinessItem(), null));
            // A Company matches neither template, yet the selector is expected to return a
            // DataTemplate rather than null.
            Assert.IsType<DataTemplate>(selector.SelectTemplate(new Company(), null));
        }

        [Fact]
        public void UncaughtErrorIsHandledAndReportedToThePage()
        {
            StringWriter error = new StringWriter();
            // Standard error is redirected so that the stub's Eval output can be captured and
            // compared.
            Console.SetError(error);
            // The app's handler is expected to set Handled and to pass a script to
            // HtmlPage.Window.Eval, with the message's double quotes turned into single quotes.
            Assert.True(new App().ReportUnhandledException(new Exception("No \"Foo\" key")));
            Assert.Equal("throw new Error(\"Unhandled Error in Silverlight Application No 'Foo' key\");" + Environment.NewLine, error.ToString());
        }
    }
}
