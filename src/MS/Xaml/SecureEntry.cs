/*
 * Entry override that creates the example application and starts it with Run.
 */
using MS.Internal.Interop;
namespace MS.Xaml
{
    public class SecureEntry : EntryClass
    {
        public override void Execute(string[] args)
        {
            System.Windows.Application app = new Application1.ExampleApp();
            app.Run();
        }
    }
}
