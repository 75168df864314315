/*
 * Window code-behind whose constructor only loads the XAML-defined content through
 * InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;

namespace Dorbevel.ProCSharp.WPF
{
    public partial class MainWindow: Window
    {
        public MainWindow()
        {
            this.InitializeComponent();
        }
    }
}
