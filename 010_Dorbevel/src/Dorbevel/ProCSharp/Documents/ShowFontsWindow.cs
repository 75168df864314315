/*
 * Window whose XAML bindings read the installed system font families through its data context.
 */
using System.Windows;

namespace Dorbevel.ProCSharp.Documents
{
  public partial class ShowFontsWindow : Window
  {
    public ShowFontsWindow()
    {
      InitializeComponent();

      this.DataContext = System.Windows.Media.Fonts.SystemFontFamilies;
    }
  }
}
