using Microsoft.Phone.Shell;

namespace SubwaySurf
{
    // The half of App that App.xaml gives on the phone: the app's resources and the phone service
    // whose lifecycle events reach the Application_* handlers.
    public partial class App
    {

        public void InitializeComponent()
        {
            Resources["LocalizedStrings"] = new LocalizedStrings();

            var phoneApplicationService = new PhoneApplicationService();
            phoneApplicationService.Launching += Application_Launching;
            phoneApplicationService.Activated += Application_Activated;
            phoneApplicationService.Deactivated += Application_Deactivated;
            phoneApplicationService.Closing += Application_Closing;
        }
    }
}
