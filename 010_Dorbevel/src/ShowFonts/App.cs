/*
 * Sets ShowFontsWindow.xaml as the startup window before Run opens it.
 */
using System.Windows;

namespace ShowFonts
{
  public class App : Application
  {
    public void InitializeComponent()
    {
      StartupUri = new System.Uri("ShowFontsWindow.xaml", System.UriKind.Relative);
    }

    /// <summary>
    /// WPF needs a single-threaded apartment thread.
    /// </summary>
    [System.STAThread()]
    public static void Main()
    {
      App app = new App();
      app.InitializeComponent();
      app.Run();
    }
  }
}
