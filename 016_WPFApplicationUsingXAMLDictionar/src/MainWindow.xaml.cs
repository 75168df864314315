/*
 * Displays the Message1 resource twice on a button click, looking it up two different ways.
 */
namespace WPFApplicationUsingXAMLDictionaries {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : System.Windows.Window {
        public MainWindow() {
            this.InitializeComponent();
        }
        private void Button_Click(object sender, System.Windows.RoutedEventArgs e) {
            // The indexer searches only this window's dictionary and its merged dictionaries, so a
            // missing key gives null.
            System.Windows.MessageBox.Show(this.Resources["Message1"] as string);
            // FindResource also searches parent elements and application resources, and throws if
            // the key is absent.
            System.Windows.MessageBox.Show(this.FindResource("Message1") as string);
        }
    }
}
