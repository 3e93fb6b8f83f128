// Stand-in for the LorvaLor Player: it only records, in started.txt beside itself, that it was started.
using System;
using System.IO;

namespace CyvoLioIntegrator
{
    internal class Program
    {
        public static void Main()
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "started.txt"), DateTime.Now.ToString("o"));
        }
    }
}
