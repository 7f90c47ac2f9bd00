/*
 * Fills the results list with matches from Colors, stores a tapped name or the three slider values
 * as the current colour in Colors, and paints the button with it; pressing the button opens a
 * ColorPage.
 */
using System;
using System.ComponentModel;
using XamarinFormsAds.Controls;
using XamarinFormsAds.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace XamarinFormsAds.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MainPage : ContentPage
	{
		public MainPage()
		{
			InitializeComponent();
		}
		
		void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
		{
			// An empty search clears the list.
			if (Searcher.Text != "")
			{
				Results.ItemsSource = Colors.DropDown(Searcher.Text);
			}
			else
			{
				Results.ItemsSource = null;
			}
		}

		void Results_ItemTapped(object sender, ItemTappedEventArgs e)
		{
			Colors.SetActualColor(e.Item.ToString());
			ColorButton.BackgroundColor = Colors.GetActualColor();
		}

		/// <summary>
		/// Runs on any slider property change, not only Value; sliders default to 0–1, the range
		/// FromRgb expects.
		/// </summary>
		void Slider_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			Colors.SetActualColor(Color.FromRgb(Red.Value, Green.Value, Blue.Value));
			ColorButton.BackgroundColor = Colors.GetActualColor();
		}

		async void ColorButton_Pressed(object sender, EventArgs e)
		{
			await Navigation.PushAsync(new ColorPage());
		}
	}
}
