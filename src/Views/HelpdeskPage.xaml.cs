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
        /// Keeps the sign-in result it was opened with; the back arrow pops back to the page beneath.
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
            await Navigation.PopAsync();
        }
    }
}
