/*
 * View that carries an advertising unit identifier as a bindable string property.
 */
using Xamarin.Forms;

namespace XamarinFormsAds.Controls
{
    public class AdControlView : View
    {
        public static readonly BindableProperty AdUnitIdProperty = BindableProperty.Create("AdUnitId", typeof(string), typeof(AdControlView), null);

        /// <summary>
        /// Reads and writes through AdUnitIdProperty, so bindings see each change.
        /// </summary>
        public string AdUnitId
        {
            get { return (string)GetValue(AdUnitIdProperty); }
            set { SetValue(AdUnitIdProperty, value); }
        }
    }
}
