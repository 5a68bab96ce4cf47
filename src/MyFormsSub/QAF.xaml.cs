/*
 * Shows a Xamarin.Forms page whose tap handlers either go back to the previous page or open a
 * fixed Power Apps web address. The page's XAML names each handler, and InitializeComponent loads
 * that XAML. The class holds no state, so the handlers can fire in any order and any number of
 * times. The back arrow pops this page, and every other handler passes its address to
 * Xamarin.Essentials Browser.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.MyFormsSub
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QAF : ContentPage
    {
        public QAF()
        {
            // Builds the controls declared in the XAML and attaches the tap handlers named there,
            // so none of them exists before this call.
            InitializeComponent();
        }
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            // Removes this page from the navigation stack, so going back depends on the page
            // having been pushed onto that stack rather than set as its root.
            await Navigation.PopAsync();
        }
        /// <summary>
        /// SystemPreferred opens the address in the platform's in-app browser where one exists,
        /// instead of leaving the app. The word in each handler's name does not say which app
        /// opens; only the address decides that.
        /// </summary>
        private async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/AUDITOR_EVALUATION_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        } 
        private async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/CHANGE_MANAGEMENT_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/CORRECTIVE_ACTION_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SPOT_CHECK_GSE_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryFinance_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SPOT_CHECK_RAMP_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryHRA_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/AUDIT_REPORT_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryPassenger_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SPECIAL_PURPOSE_AUDIT_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryProcurement_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SPOT_CHECK_LOAD_CONTROL_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryQuality_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SPOT_CHECK_AI_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryRamp_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SMS_REVIEW_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibrarySecurity_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/SPOT_CHECK_FORM_GSE_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
        private async void TapGestureRecognizerMyLibraryTechnology_Tapped(object sender, EventArgs e)
        {
            // To add a tile, write another handler with this same signature and name it in the
            // page's XAML so the XAML can attach it.
            await Browser.OpenAsync("https://apps.powerapps.com/play/NOTIFICATION_OF_AUDITORS_APP_ID?tenantId=TENANT_ID", BrowserLaunchMode.SystemPreferred);
        }
    }
}
