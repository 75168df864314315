using System.Windows;

namespace Dorbevel.ProCSharp.WPF
{
    public partial class App : Application
    {
    }
}
