/*
 * A page of tap handlers: one returns to the previous page, and the others each open a fixed web
 * app address in a browser chosen by the system. The page keeps no state of its own, and each
 * handler acts alone.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Microsoft.Identity.Client;
using System.Net.Http.Headers;
using TELROTEC.Views;
using System.Net.Http;
namespace TELROTEC.MyFormsSub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SafetyF : ContentPage
    {
        public SafetyF()
        {
            // Builds the controls declared in the page's XAML, which must exist before any of the
            // tap handlers below can be raised.
            InitializeComponent();
        }
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            // Removes this page from the navigation stack, which shows the page that pushed it.
            await Navigation.PopAsync();
        }
        private async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {
            // SystemPreferred lets the platform choose between an in-app browser and the external
            // one.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_BAGGAGE_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {
            // This handler and the ones below follow the same pattern, and differ only in the app
            // part of the address.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_CARGO_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_COMMERCIAL_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_CORPORATE_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_FINANCE_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
    }
}
