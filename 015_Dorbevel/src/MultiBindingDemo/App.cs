using System.Windows;

namespace MultiBindingDemo {
    /// <summary>
    /// This is a separate type from the App that App.xaml declares in Dorbevel.ProCSharp.WPF.
    /// </summary>
    public class App : Application {
    }
}
