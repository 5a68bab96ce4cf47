/*
 * Shows a page whose tap handlers either go back to the previous page or open one of four fixed
 * web addresses in the browser, with no shared state between handlers.
 */
namespace TELROTEC.MyFormsSub
{
    using System;

    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrainingF : ContentPage
    {
        public TrainingF()
        {
            // Loads the compiled XAML, which attaches the tap handlers below, so it must run
            // before the page is shown.
            this.InitializeComponent();
        }

        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            // Removes this page from the navigation stack, which only works if it was pushed onto
            // one.
            await this.Navigation.PopAsync();
        }

        private async void TapGestureRecognizerMyLibraryBaggage_Tapped(object sender, EventArgs e)
        {
            // Async void suits an event handler, but any exception from OpenAsync goes uncaught
            // here.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_TRAINER_REVIEW_APP_ID?tenantId=YOUR_TENANT_ID");
        }

        private async void TapGestureRecognizerMyLibraryCargo_Tapped(object sender, EventArgs e)
        {
            // Same pattern, with a different fixed address.
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_SIGN_OFF_APP_ID?tenantId=YOUR_TENANT_ID");
        }

        private async void TapGestureRecognizerMyLibraryCommercial_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_DGR_REGISTRATION_APP_ID?tenantId=YOUR_TENANT_ID");
        }

        private async void TapGestureRecognizerMyLibraryCorporate_Tapped(object sender, EventArgs e)
        {
            await Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_CONTENT_APPROVAL_APP_ID?tenantId=YOUR_TENANT_ID");
        }
    }
}
