namespace WCFRegistration
{
    /// <summary>
    /// Shows an error that nothing in the application handled.
    /// </summary>
    public class ErrorWindow : System.Windows.Controls.ChildWindow
    {
        public ErrorWindow(System.Exception e)
        {
            Title = "Error";
            Content = e.Message;
        }
    }
}
