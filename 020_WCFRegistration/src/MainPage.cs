namespace WCFRegistration
{
    /// <summary>
    /// The application's first page.
    /// </summary>
    public class MainPage : System.Windows.Controls.UserControl
    {
    }
}
