/*
 * Page whose tap handlers either pop back to the previous page or open one of two fixed web
 * addresses in the system-preferred browser, keeping no state of its own.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.MyFormsSub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StaffTransportF : ContentPage
    {
        public StaffTransportF()
        {
            // Builds the page's controls from its compiled XAML.
            InitializeComponent();
        }
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)

        {
            // Pops this page off the navigation stack, revealing the page beneath it.
            await Navigation.PopAsync();

        }

        private async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_REGISTRATION_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);

        }
        private async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {
            // Same launch as the handler above, differing only in the address opened.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_BOOKING_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);

        }
    }
}
