/*
 * Shows the signed-in user's profile from an MSAL authentication result, decoding the ID token's
 * name and email claims into two labels each time the page appears. The tap handlers open a
 * browser link, go back one page, or sign out by clearing every cached account and replacing the
 * app's root page.
 */
using Microsoft.Identity.Client;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProfilePage : ContentPage
    {
        AuthenticationResult authenticationResult { get; set; }
        /// <summary>
        /// Stays null; sign-out copies it into authenticationResult, which clears the stored
        /// result.
        /// </summary>
        AuthenticationResult authResult = null;

        public ProfilePage(AuthenticationResult authResult)
        {
            authenticationResult = authResult;
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            GetClaims();
            base.OnAppearing();
        }
        public void GetClaims()
        {
            // Needs a non-null authenticationResult; with no ID token the labels keep their
            // current text.
            if (authenticationResult.IdToken != null)
            {
                JwtSecurityToken securityToken = new JwtSecurityTokenHandler().ReadJwtToken(authenticationResult.IdToken);
                if (securityToken != null)
                {
                    // A missing name claim gives just "Welcome ", because concatenating null adds
                    // nothing, while a missing email becomes "".
                    welcome.Text = "Welcome " + securityToken.Claims.FirstOrDefault(x => x.Type.Equals("name"))?.Value;
                    designation.Text = securityToken.Claims.FirstOrDefault(x => x.Type.Equals("email"))?.Value ?? "";
                }
            }
        }

        async void TapGestureRecognizerHelpdesk_Tapped(object sender, EventArgs e)
        {
            await Xamarin.Essentials.Browser.OpenAsync("https://apps.powerapps.com/play/YOUR_APP_ID?tenantId=YOUR_TENANT_ID", Xamarin.Essentials.BrowserLaunchMode.SystemPreferred);

        }

        async void TapGestureRecognizerBackArrow_Tapped(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async void TapGestureRecognizerSignOut_Tapped(object sender, EventArgs e)
        {
            bool answer = await DisplayAlert("", "Do you want to Sign Out?", "Yes", "No");

            if (answer)
            {
                authenticationResult = authResult;

                var accounts = await App.AuthenticationClient.GetAccountsAsync();

                // Accounts are fetched again after each removal, so the loop ends only when the
                // cache reports none.
                while (accounts.Any())
                {
                    // Remove Accounts from cache
                    await App.AuthenticationClient.RemoveAsync(accounts.First());
                    accounts = await App.AuthenticationClient.GetAccountsAsync();
                }
                // A new NavigationPage root drops the back stack, so the profile page cannot be
                // navigated back to.
                Application.Current.MainPage = new NavigationPage(new VMVPage());
                authResult = null;
            }
        }
    }
}
