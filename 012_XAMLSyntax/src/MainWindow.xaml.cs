namespace XAMLSyntax {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : Window {

        public MainWindow()
        {
            // Must run first; it loads MainWindow.xaml and wires OnButtonClick to the button's
            // Click.
            InitializeComponent();
        }

        /// <summary>
        /// Event handler for when the button is clicked.
        /// </summary>
        /// <param name="sender">Sender of this event.</param>
        /// <param name="e">Event arguments.</param>
        private void OnButtonClick(object sender, RoutedEventArgs e)
        {
			BrushConverter converter = new BrushConverter();
			// The brush colours the clicked button; ConvertFromString throws FormatException for an
			// unrecognised colour name or null reference for null input.
			((Control)sender).Background = (Brush)converter.ConvertFromString("Red");
        }
    }
}
