/*
 * Configures the application in its constructor, so the settings exist before Run is called: the
 * startup page is example.xaml, a namespace table entry is added, and that same page name is
 * mapped to the Application1.Example object.
 */
using System.CodeDom;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;

namespace Application1
{
    public class ExampleApp : System.Windows.Application
    {
        public ExampleApp()
        {
            this.__Initialize_This();
        }
        private void __Initialize_This()
        {
            this.StartupPage = "example.xaml";
            this.AddNamespaceToTable("using:Application1", "example", "Application1");
            this.AddPageMap("example.xaml", "object://example/Application1.Example");
        }
    }
}
