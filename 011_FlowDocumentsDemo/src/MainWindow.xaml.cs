/*
 * Loads the XAML file FlowDocument2.xaml when the window is built and shows the resulting
 * FlowDocument in the reader control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.IO;

namespace FlowDocumentsDemo
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // This must run first, because it creates the reader control assigned below.
            InitializeComponent();

            using FileStream fs = File.OpenRead("FlowDocument2.xaml");
            FlowDocument fd = XamlReader.Load(fs) as FlowDocument;

            reader.Document = fd;
        }
    }
}
