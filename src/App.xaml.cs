/*
 * Starts the app inside a navigation stack rooted at MainPage and gives out an ad unit identifier
 * chosen by the running platform; the lifecycle overrides are empty.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinFormsAds.Views;


namespace XamarinFormsAds
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // ColorPage casts the main page to NavigationPage to colour its bar, so this wrapper
            // must stay.
            MainPage = new NavigationPage(new MainPage());
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }

    public static class Constants
    {
        public static string AdUnitIdTest
        {
            get 
            { 
                // The switch runs on every read, so each access checks the current platform again.
                switch(Device.RuntimePlatform)
                {

                    case "Android":

                        return "ca-app-pub-0000000000000000/0000000000";

                    case "iOS":

                        return "ca-app-pub-0000000000000000/1111111111";

                    default:

                        // On any platform other than Android or iOS, reading this property throws
                        // instead of returning an identifier.
                        throw new System.InvalidOperationException("Invalid platform");
                }                 
            }
        }
    }
}
