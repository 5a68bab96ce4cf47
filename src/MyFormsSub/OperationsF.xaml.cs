/*
 * A Xamarin.Forms page whose tap handlers either pop it off the navigation stack or open a fixed
 * web app address in the device browser through Xamarin.Essentials. The handlers share no state
 * and are wired to taps in the page's XAML.
 */
using System;
using TELROTEC.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.MyFormsSub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OperationsF : ContentPage
    {
        
        public OperationsF()
        {
            // Builds the compiled XAML layout, which attaches the tap handlers below, so it must
            // run before the page is shown.
            InitializeComponent();
            
        }

        async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            // Returns to the page below this one, so it assumes the page was pushed onto a
            // navigation stack.
            await Navigation.PopAsync();
        }

        /// <summary>
        /// SystemPreferred asks the platform for an in-app browser where one exists. The next five
        /// handlers follow this pattern, each with its own address.
        /// </summary>
        async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {   await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_AUDIT_REPORT_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);}
        async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_CONFLICT_DECLARATION_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);}
        async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, EventArgs e)
        {await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_LIVE_ANIMALS_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);}
        async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, EventArgs e)
        {await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_HEALTHCARE_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);}
        async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, EventArgs e)
        {await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_PERISHABLES_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);}
        async void TapGestureRecognizerMyLibraryHRA_Tapped(object sender, EventArgs e)
        {await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_HAZARD_LOG_APP_ID?tenantId=YOUR_TENANT_ID", BrowserLaunchMode.SystemPreferred);}
    }
}
