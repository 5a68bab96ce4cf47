using Microsoft.Identity.Client;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpdeskPage : ContentPage
    {
        AuthenticationResult authenticationResult = null;
        AuthenticationResult authResult;
        /// <summary>
        /// Keeps the sign-in result only so the back arrow can hand it back to the profile page.
        /// </summary>
        public HelpdeskPage(AuthenticationResult authResult)
        {
            authenticationResult = authResult;
            this.authResult = authResult;
            InitializeComponent();
        }
        private async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            authenticationResult = authResult;
            // Opens a new profile page built from the stored sign-in result.
            await Navigation.PushAsync(new ProfilePage(authResult));
        }
    }
}
