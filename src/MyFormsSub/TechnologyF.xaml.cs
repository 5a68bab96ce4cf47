/*
 * Code-behind for a compiled XAML page that acts as a menu. Tapping the back arrow pops the page
 * off the navigation stack. Each of the other seven tap handlers opens one fixed Power Apps
 * address in the browser through Xamarin.Essentials. The handlers share no state and can fire in
 * any order.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

using TELROTEC.Views;

namespace TELROTEC.MyFormsSub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TechnologyF : ContentPage
    {
        public TechnologyF()
        {
            // This must run first, because it builds the XAML-declared views and attaches the
            // handlers the XAML names.
            InitializeComponent();
        }

        /// <summary>
        /// Pops this page, back to the MyForms page beneath it.
        /// </summary>
        async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        /// <summary>
        /// The handler is async void to match the event signature, so no caller awaits it. It
        /// returns at the await while the browser launches.
        /// </summary>
        async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {
            // With no launch mode given, Browser.OpenAsync uses the system-preferred option.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-SECURITY-EXCEPTION-APP-ID?tenantId=YOUR-TENANT-ID");
        }

        async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-ASSET-LOSS-APP-ID?tenantId=YOUR-TENANT-ID");
        }

        /// <summary>
        /// The handler's name does not choose which app opens; only the hard-coded address does.
        /// </summary>
        async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-EQUIPMENT-HANDOVER-APP-ID?tenantId=YOUR-TENANT-ID");

        }

        async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-MAINTENANCE-CHECKLIST-APP-ID?tenantId=YOUR-TENANT-ID");
        }

        async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-SYSTEM-ACCESS-APP-ID?tenantId=YOUR-TENANT-ID");
        }

        async void TapGestureRecognizerMyLibraryHRA_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-SAP-ACCESS-APP-ID?tenantId=YOUR-TENANT-ID");
        }

        async void TapGestureRecognizerMyLibraryPassenger_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-EQUIPMENT-REQUEST-APP-ID?tenantId=YOUR-TENANT-ID");
        }

        async void TapGestureRecognizerMyLibraryProcurement_Tapped(object sender, EventArgs e)
        {
            // Every address carries the same tenantId value, so changing the tenant means editing
            // each string.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR-HELPDESK-APP-ID?tenantId=YOUR-TENANT-ID");
        }
    }
}
