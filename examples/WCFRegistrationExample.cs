using System;
using System.Windows;

namespace Examples
{
    // Does the Silverlight plug-in's part for 020's App: starts it, then reports an error.
    static class WCFRegistrationExample
    {
        public static void Run()
        {
            var app = new WCFRegistration.App();
            PluginHost.Start(app);
            Console.WriteLine("RootVisual: " + app.RootVisual.GetType().Name);
            bool handled = PluginHost.ReportUnhandledException(app, new InvalidOperationException("The registration service is not reachable"));
            var window = PluginHost.ShownWindows[0];
            Console.WriteLine("Handled: {0}; {1} shows {2}: {3}", handled, window.GetType().Name, window.Title, window.Content);
        }
    }
}
