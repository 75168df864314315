/*
 * Binds the window to one SomeData object and shows its Value1 on request.
 */
using System.Windows;
using System.Windows.Controls;

namespace ValidationDemo {
    public partial class MainWindow : Window {

        /// <summary>
        /// Starts at 11, inside the 5 to 12 range.
        /// </summary>
        SomeData p1 = new SomeData() { Value1 = 11 };

		public MainWindow()
		{
		    this.InitializeComponent();
			this.DataContext = p1;
		}
		
		void OnShowValue(object sender, RoutedEventArgs e)
		{
			MessageBox.Show(p1.Value1.ToString());
		}
	}
}
