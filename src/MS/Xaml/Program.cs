/*
 * Creates a SecureEntry and passes the command-line arguments to its Execute method.
 */
namespace MS.Xaml
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            new SecureEntry().Execute(args);
        }
    }
}
