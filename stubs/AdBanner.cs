/*
 * Stand-in for the ad service's banner: it serves no ad and only shows which ad unit the
 * AdControlView asks for.
 */
using XamarinFormsAds.Controls;

namespace XamarinFormsAds.Stubs
{
    public static class AdBanner
    {
        public static string Show(AdControlView view) => "ad: " + view.AdUnitId;
    }
}
