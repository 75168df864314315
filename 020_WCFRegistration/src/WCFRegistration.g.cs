[assembly:global::System.Reflection.AssemblyVersionAttribute("1.0.0.0")]
#pragma warning disable 1591

namespace WCFRegistration {
    
    public class App : System.Windows.Application {
        
        private bool _contentLoaded;
        public App() {
            this.Startup += new System.Windows.StartupEventHandler(this.Application_Startup);
            this.UnhandledException += new System.EventHandler<System.Windows.ApplicationUnhandledExceptionEventArgs>(this.Application_UnhandledException);
            this.InitializeComponent();
        }

        private void Application_Startup(object sender, System.Windows.StartupEventArgs e) {
            this.RootVisual = new WCFRegistration.MainPage();
        }

        private void Application_UnhandledException(object sender, System.Windows.ApplicationUnhandledExceptionEventArgs e) {
            if (!System.Diagnostics.Debugger.IsAttached) {
                e.Handled = true;
                System.Windows.Controls.ChildWindow errorWin = new WCFRegistration.ErrorWindow(e.ExceptionObject);
                errorWin.Show();
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Windows.Application.LoadComponent(this, new System.Uri("/WCFRegistration;component/App.xaml", System.UriKind.Relative));
        }
    }
}

namespace WCFRegistration.RegistrationService {
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="RegistrationService.IRegistrationService")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IRegistrationService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegistrationService/GetEvents", ReplyAction="http://tempuri.org/IRegistrationService/GetEventsResponse")]
        System.IAsyncResult BeginGetEvents(System.DateTime fromTime, System.DateTime toTime, System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<WCFRegistration.RegistrationService.Event> EndGetEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRegistrationService/RegisterAttendee", ReplyAction="http://tempuri.org/IRegistrationService/RegisterAttendeeResponse")]
        System.IAsyncResult BeginRegisterAttendee(WCFRegistration.RegistrationService.Attendee attendee, System.AsyncCallback callback, object asyncState);
        
        bool EndRegisterAttendee(System.IAsyncResult result);
    }
}
