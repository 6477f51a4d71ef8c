// Stand-in for wyUpdate.exe, the third-party updater program that About, MainWindow2 and the
// AutomaticUpdater control start by name. No update server can be reached from here, so it says
// so and exits.
using System;

namespace wyUpdate
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("No update server can be reached from here.");
        }
    }
}
