/*
 * Backs a Xamarin.Forms page that acts as a launcher: tapping a department tile opens that
 * department's web app in the device browser, and tapping the back arrow returns to the previous
 * page. The XAML markup binds each tap gesture to one handler here by name. The handlers share no
 * state, so they can run in any order. The department handlers all build the address the same way:
 * one fixed path segment varies and the tenant query string stays the same.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.MyFormsSub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QASF : ContentPage
    {
        public QASF()
        {
            // Loads the compiled XAML and wires the tap handlers named in it, so it must run
            // before any gesture can fire.
            InitializeComponent();
        }

        //PAGE FUNCTION

        // BACK ARROW FUNCTION
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            // Removes this page from the navigation stack and shows the page beneath it, so this
            // page must have been pushed onto a navigation stack.
            await Navigation.PopAsync();
        }

        //BAGGAGE

        async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {
            // Browser.OpenAsync passes the address to the platform's browser and leaves this app's
            // navigation stack unchanged.
            await Browser.OpenAsync("https://apps.powerapps.com/play/BAGGAGE_APP_ID?tenantId=TENANT_ID");
        }

        //CARGO

        async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/CARGO_APP_ID?tenantId=TENANT_ID");
        }

        //COMMERCIAL

        async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/COMMERCIAL_APP_ID?tenantId=TENANT_ID");
        }

        //CORPORATE

        async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/CORPORATE_APP_ID?tenantId=TENANT_ID");
        }

        //FINANCE

        async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, EventArgs e)
        {
            // Renaming any of these handlers also means changing the matching event name in the
            // XAML markup.
            await Browser.OpenAsync("https://apps.powerapps.com/play/FINANCE_APP_ID?tenantId=TENANT_ID");
        }

        //HRA

        async void TapGestureRecognizerMyLibraryHRA_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/HRA_APP_ID?tenantId=TENANT_ID");
        }

        //PASSENGER SERVICES

        async void TapGestureRecognizerMyLibraryPassenger_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/PASSENGER_APP_ID?tenantId=TENANT_ID");
        }

        //PROCUREMENT

        async void TapGestureRecognizerMyLibraryProcurement_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/PROCUREMENT_APP_ID?tenantId=TENANT_ID");
        }

        //QUALITY

        async void TapGestureRecognizerMyLibraryQuality_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/QUALITY_APP_ID?tenantId=TENANT_ID");
        }

        //RAMP

        async void TapGestureRecognizerMyLibraryRamp_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/RAMP_APP_ID?tenantId=TENANT_ID");
        }

        //SECURITY

        async void TapGestureRecognizerMyLibrarySecurity_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SECURITY_APP_ID?tenantId=TENANT_ID");
        }

        //TECHNOLOGY

        async void TapGestureRecognizerMyLibraryTechnology_Tapped(object sender, EventArgs e)
        {
            // Follows the same pattern as the other department handlers, with only the app segment
            // of the address changed.
            await Browser.OpenAsync("https://apps.powerapps.com/play/TECHNOLOGY_APP_ID?tenantId=TENANT_ID");
        }
    }
}
