// Stand-in for the Silverlight plug-in runtime (System.Windows as 020 WCFRegistration uses it): a
// host program that can't be had here. It holds the members that 020 uses and what a host needs to
// start an application and report its unhandled errors; nothing is drawn.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Xaml;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows")]
[assembly: XmlnsDefinition("http://schemas.microsoft.com/winfx/2006/xaml/presentation", "System.Windows.Controls")]

namespace System.Windows
{
    public class UIElement
    {
    }

    public sealed class StartupEventArgs : EventArgs
    {
    }

    public delegate void StartupEventHandler(object sender, StartupEventArgs e);

    public sealed class ApplicationUnhandledExceptionEventArgs : EventArgs
    {
        public ApplicationUnhandledExceptionEventArgs(Exception ex, bool handled)
        {
            ExceptionObject = ex;
            Handled = handled;
        }

        public Exception ExceptionObject { get; set; }

        public bool Handled { get; set; }
    }

    public class Application
    {
        public UIElement RootVisual { get; set; }

        public event StartupEventHandler Startup;

        public event EventHandler<ApplicationUnhandledExceptionEventArgs> UnhandledException;

        /// <summary>
        /// Loads the XAML at "/Assembly;component/path", an embedded resource of that assembly,
        /// into the component.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var parts = resourceLocator.OriginalString.TrimStart('/').Split(new[] { ";component/" }, 2, StringSplitOptions.None);
            using (var stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1]))
            {
                if (stream == null)
                    throw new IOException("Cannot locate resource '" + resourceLocator + "'.");
                var context = new XamlSchemaContext();
                using (var reader = new XamlXmlReader(stream, context))
                using (var writer = new XamlObjectWriter(context, new XamlObjectWriterSettings { RootObjectInstance = component }))
                    XamlServices.Transform(reader, writer);
            }
        }

        internal void OnStartup()
        {
            Startup?.Invoke(this, new StartupEventArgs());
        }

        internal bool OnUnhandledException(Exception ex)
        {
            var args = new ApplicationUnhandledExceptionEventArgs(ex, false);
            UnhandledException?.Invoke(this, args);
            return args.Handled;
        }
    }

    /// <summary>
    /// The plug-in's part: starts an application, reports an error that nothing caught, and keeps
    /// the child windows shown.
    /// </summary>
    public static class PluginHost
    {
        public static readonly List<ChildWindow> ShownWindows = new List<ChildWindow>();

        public static void Start(Application application)
        {
            application.OnStartup();
        }

        /// <summary>
        /// Returns whether the application handled the error.
        /// </summary>
        public static bool ReportUnhandledException(Application application, Exception ex)
        {
            return application.OnUnhandledException(ex);
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : UIElement
    {
    }

    public class UserControl : Control
    {
    }

    [ContentProperty("Content")]
    public class ChildWindow : Control
    {
        public object Title { get; set; }

        public object Content { get; set; }

        public void Show()
        {
            PluginHost.ShownWindows.Add(this);
        }
    }
}
