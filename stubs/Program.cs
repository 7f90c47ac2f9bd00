/*
 * Stand-in for the device's screen and touches: starts the app on the platform named by the first
 * argument (Android when none is given), prints the page on top, then reads one command a line
 * and prints the page again after each, until the input ends.
 */
using System;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using XamarinFormsAds.Controls;

namespace XamarinFormsAds.Stubs
{
    /// <summary>
    /// Main returns 1 when the app cannot start, while a failing command only prints its error and
    /// the loop goes on. Do acts on the first word of a line, Control finds a control by x:Name or
    /// throws, and Show prints each colour as three 0–255 numbers.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            App app;
            try
            {
                app = PlatformServices.Start(args.Length > 0 ? args[0] : Device.Android);
            }
            catch (Exception error)
            {
                Console.Error.WriteLine("error: " + error.GetBaseException().Message);
                return 1;
            }
            var navigation = (NavigationPage)app.MainPage;
            Show(navigation);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                try
                {
                    Do(navigation, line.Trim());
                }
                catch (Exception error)
                {
                    Console.WriteLine("error: " + error.GetBaseException().Message);
                }
                Show(navigation);
            }
            return 0;
        }

        static void Do(NavigationPage navigation, string line)
        {
            var page = navigation.CurrentPage;
            var words = line.Split(' ', 2);
            switch (words[0])
            {
                case "search":
                    Control<SearchBar>(page, "Searcher").Text = words.Length > 1 ? words[1] : "";
                    break;
                case "tap":
                    // Rows are printed counting from 1, so the typed number is turned into the
                    // list's zero-based index.
                    Control<ListView>(page, "Results").NotifyRowTapped(int.Parse(words[1]) - 1, null);
                    break;
                case "slide":
                    var values = words[1].Split(' ').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                    Control<Slider>(page, "Red").Value = values[0];
                    Control<Slider>(page, "Green").Value = values[1];
                    Control<Slider>(page, "Blue").Value = values[2];
                    break;
                case "press":
                    var button = (IButtonController)Control<Button>(page, "ColorButton");
                    button.SendPressed();
                    button.SendReleased();
                    break;
                case "back":
                    navigation.SendBackButtonPressed();
                    break;
                default:
                    throw new ArgumentException("unknown command: " + line);
            }
        }

        static T Control<T>(Page page, string name) where T : Element
        {
            return page.FindByName<T>(name) ?? throw new InvalidOperationException(name + " is not on " + page.GetType().Name);
        }

        static void Show(NavigationPage navigation)
        {
            var page = navigation.CurrentPage;
            Console.WriteLine("page: " + page.GetType().Name);
            if (page is Views.MainPage)
            {
                Console.WriteLine("search: " + Control<SearchBar>(page, "Searcher").Text);
                var row = 0;
                foreach (var item in Control<ListView>(page, "Results").ItemsSource ?? new object[0])
                {
                    Console.WriteLine("  " + ++row + ". " + item);
                }
                Console.WriteLine("button: " + Rgb(Control<Button>(page, "ColorButton").BackgroundColor));
                Console.WriteLine(AdBanner.Show(((Grid)((ContentPage)page).Content).Children.OfType<AdControlView>().Single()));
            }
            else
            {
                Console.WriteLine("background: " + Rgb(page.BackgroundColor));
                Console.WriteLine("bar: " + Rgb(navigation.BarBackgroundColor));
            }
            Console.WriteLine();
        }

        static string Rgb(Color color)
        {
            return string.Join(" ", new[] { color.R, color.G, color.B }.Select(c => (int)Math.Round(c * 255)));
        }
    }
}
