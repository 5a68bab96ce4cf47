/*
 * Signs a user in through the MSAL client held on App and, on success, pushes VMVPage onto the
 * navigation stack. When the page appears with a cached account, it forces a fresh interactive
 * login. Otherwise sign-in waits for a tap, and the other tap opens ForgotPassword.
 */
using Microsoft.Identity.Client;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            InitializeComponent();
        }

        public IPublicClientApplication AuthenticationClient { get; private set; }

        protected override async void OnAppearing()
        {

            // Any failure, including a cancelled login, is discarded, so the login page simply
            // stays shown.
            try
            {
                // With no cached account nothing happens here, and the user must tap sign-in.
                var accounts = await App.AuthenticationClient.GetAccountsAsync();

                // let's see if we have a user in our belly already
                if (accounts.Count() >= 1)
                {
                    // Prompt.ForceLogin makes the user enter credentials again even though an
                    // account is cached.
                    AuthenticationResult authResult = await App.AuthenticationClient.AcquireTokenInteractive(Constants.Scopes)
                   .WithPrompt(Prompt.ForceLogin)
                   .WithParentActivityOrWindow(App.UIParent)
                   .ExecuteAsync();
                    await Navigation.PushAsync(new VMVPage());
                }

            }
            catch (Exception) { }


            base.OnAppearing();

        }

        async void TapGestureRecognizerSignIn_Tapped(System.Object sender, System.EventArgs e)
        {
            try
            {
                AuthenticationResult authResult = await App.AuthenticationClient.AcquireTokenInteractive(Constants.Scopes)
                   .WithParentActivityOrWindow(App.UIParent)
                   .ExecuteAsync();
                await Navigation.PushAsync(new VMVPage());
            }
            catch (Exception) { }
        }

        async void TapGestureRecognizerForgotPassword_Tapped(System.Object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new ForgotPassword());
        }

    }
}
