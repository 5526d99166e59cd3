using System.Windows;

namespace Application1
{    
    public class ExampleApp : Application
    {
        public ExampleApp()
        {
            __Initialize_This();
        }
        private void __Initialize_This()
        {
            StartupPage = "example.xaml";
            // Lets markup refer to types in Application1.
            AddNamespaceToTable("using:Application1", "example", "Application1");
            // The startup page name set above resolves through this map to its compiled resource.
            AddPageMap("example.xaml", "example.baml");
        }
    }
}
namespace MS.Xaml
{
    public class SecureEntry : MS.Internal.Interop.EntryClass
    {
        public override void Execute(string[] args)
        {
            global::System.Windows.Application a = new Application1.ExampleApp();
            a.Run();
        }
    }
}
