/*
 * Example host that does the trading platform's part: it sets the platform folder that the sample
 * workspaces are copied in, from the first argument or else the current folder, and shows the
 * start page in a window.
 */
using System;
using System.IO;
using System.Windows;

namespace ZaltaVex
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            SampleWorkspacesHandler.PlatformRootDir = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();

            new Application().Run(new Window { Content = new StartControl() });
        }
    }
}
