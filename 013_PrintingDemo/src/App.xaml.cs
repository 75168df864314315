using System.Windows;

namespace PrintingDemo
{
    public partial class App : Application
    {
    }
}
