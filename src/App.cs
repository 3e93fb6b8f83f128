using System.Windows;
using ZaldaTra.View;

namespace ZaldaTra
{
    /// <summary>
    /// Starts the installer window. It derives from no WPF type, so that Mono, which has no WPF,
    /// can still load Program and run the command-line jobs.
    /// </summary>
    internal static class App
    {
        public static void Main()
        {
            new Application().Run(new MainWindow());
        }
    }
}
