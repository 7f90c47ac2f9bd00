/*
 * One test a job: each starts the real App through the device stand-in, as the start does, and
 * drives MainPage's controls by their x:Name the way the platform's touches do.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using XamarinFormsAds.Controls;
using XamarinFormsAds.Stubs;
using XamarinFormsAds.Views;
using Xunit;

// Xamarin.Forms keeps the platform and the current application in static state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XamarinFormsAds.Tests
{
    public class AppTests
    {
        /// <summary>
        /// Each call sets new platform services and builds a new App, so every test starts from a
        /// fresh page. The cast throws InvalidCastException if the app's main page is not a
        /// NavigationPage.
        /// </summary>
        static NavigationPage Start(string platform = "Android")
        {
            return (NavigationPage)PlatformServices.Start(platform).MainPage;
        }

        /// <summary>
        /// Assumes the page's Content is a Grid that holds exactly one AdControlView among its
        /// direct children; the cast throws for any other layout, and Single throws when there is
        /// no such view or more than one.
        /// </summary>
        static string AdUnitId(Page page)
        {
            return ((Grid)((ContentPage)page).Content).Children.OfType<AdControlView>().Single().AdUnitId;
        }

        [Fact]
        public void StartOpensMainPageInsideNavigationPageWithTheAndroidAd()
        {
            var navigation = Start();

            // Start creates the App, and Xamarin.Forms makes a newly built Application the current
            // one, so this shows the returned page is that app's own main page.
            Assert.Same(navigation, Application.Current.MainPage);
            Assert.IsType<MainPage>(navigation.RootPage);
            Assert.Same(navigation.RootPage, navigation.CurrentPage);
            Assert.Equal("ca-app-pub-0000000000000000/0000000000", AdUnitId(navigation.CurrentPage));
        }

        [Fact]
        public void AdUnitIdFollowsThePlatformAndOtherPlatformsThrow()
        {
            Assert.Equal("ca-app-pub-0000000000000000/1111111111", AdUnitId(Start("iOS").CurrentPage));

            // The app throws while it is being built for a platform other than the two whose ad
            // units are checked above, so Start never returns here.
            var error = Assert.Throws<InvalidOperationException>(() => Start("UWP"));
            Assert.Equal("Invalid platform", error.Message);
        }

        [Fact]
        public void SearchListsAtMostFourPrefixMatchesAndEmptyTextClears()
        {
            var page = Start().CurrentPage;
            var searcher = page.FindByName<SearchBar>("Searcher");
            var results = page.FindByName<ListView>("Results");

            searcher.Text = "light";
            // Typing "light" yields capitalised names, so matching ignores case and looks only at
            // the start of each name; the cut at four shows the list is capped.
            Assert.Equal(new[] { "Lightcoral", "Lightpink", "Lightsalmon", "Lightyellow" }, results.ItemsSource);

            searcher.Text = "LIME";
            Assert.Equal(new[] { "Lime", "Limegreen" }, results.ItemsSource);

            searcher.Text = "";
            // Clearing the text leaves ItemsSource null rather than an empty list.
            Assert.Null(results.ItemsSource);
        }

        [Fact]
        public void TappingANamePaintsTheButton()
        {
            var page = Start().CurrentPage;
            page.FindByName<SearchBar>("Searcher").Text = "dark";

            // The row index is zero-based, so 1 taps the second name listed for "dark".
            page.FindByName<ListView>("Results").NotifyRowTapped(1, null);

            Assert.Equal(Color.FromHex("8B0000"), page.FindByName<Button>("ColorButton").BackgroundColor);
        }

        [Fact]
        public void SlidersPaintTheButtonWithTheirMix()
        {
            var page = Start().CurrentPage;

            page.FindByName<Slider>("Red").Value = 1;
            page.FindByName<Slider>("Green").Value = 0.5;
            page.FindByName<Slider>("Blue").Value = 0.25;

            // The expected colour takes the three slider values unchanged as its red, green and
            // blue parts.
            Assert.Equal(Color.FromRgb(1, 0.5, 0.25), page.FindByName<Button>("ColorButton").BackgroundColor);
        }

        [Fact]
        public void PressingTheButtonOpensColorPageAndBackReturns()
        {
            var navigation = Start();
            var page = navigation.CurrentPage;
            page.FindByName<Slider>("Green").Value = 0.5;

            ((IButtonController)page.FindByName<Button>("ColorButton")).SendPressed();

            // Only SendPressed is sent, so the new page opens on the press itself. Red and blue
            // were never moved, which the expected colour (0, 0.5, 0) shows.
            var colorPage = Assert.IsType<ColorPage>(navigation.CurrentPage);
            Assert.Equal(Color.FromRgb(0, 0.5, 0), colorPage.BackgroundColor);
            Assert.Equal(Color.FromRgb(0, 0.5, 0), navigation.BarBackgroundColor);

            navigation.SendBackButtonPressed();
            // Same checks that going back shows the original MainPage object, with its state,
            // rather than a new one.
            Assert.Same(page, navigation.CurrentPage);
        }
    }
}
