/*
 * Colours the page background and the shared navigation bar once, in the constructor, with
 * Colors.GetActualColor().
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using XamarinFormsAds.Models;

namespace XamarinFormsAds.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColorPage : ContentPage
    {
        public ColorPage()
        {
            InitializeComponent();

            ColorBackground.BackgroundColor = Colors.GetActualColor();

            // This cast relies on App making the main page a NavigationPage, and the bar it
            // colours is shared by the whole app.
            var navigationPage = Application.Current.MainPage as NavigationPage;

            navigationPage.BarBackgroundColor = Colors.GetActualColor();
        }       
    }
}
