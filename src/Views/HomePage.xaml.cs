/*
 * Code-behind for the home screen, where each tile's tap handler pushes a new page onto the
 * navigation stack. The profile tile first asks the MSAL client shared through App for its cached
 * accounts and a silent token. When MSAL says the user must sign in, it opens the sign-in page
 * instead.
 */
using Microsoft.Identity.Client;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TELROTEC.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        public HomePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the profile with a token for the cached account; nobody signed in goes to sign-in.
        /// </summary>
        async void TapGestureRecognizerProfile_Tapped(object sender, System.EventArgs e)
        {
            AuthenticationResult authResult;
            try
            {
                // FirstOrDefault gives null when the cache holds no account. MSAL then throws
                // MsalUiRequiredException from the silent call, and that is how an empty cache
                // reaches the sign-in branch.
                var accounts = await App.AuthenticationClient.GetAccountsAsync();
                authResult = await App.AuthenticationClient.AcquireTokenSilent(Constants.Scopes, accounts.FirstOrDefault())
                    .ExecuteAsync();
            }
            catch (MsalUiRequiredException)
            {
                await Navigation.PushAsync(new LoginPage());
                // The return keeps the unassigned authResult from reaching ProfilePage. Exceptions
                // of other types are not caught and leave this async void handler.
                return;
            }
            await Navigation.PushAsync(new ProfilePage(authResult));
        }

        /// <summary>
        /// A repeated tap pushes another new page, so two quick taps stack two copies.
        /// </summary>
        async void TapGestureRecognizerMyLibrary_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyLibrary());
        }

        async void TapGestureRecognizerMyForms_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyForms());
        }

        async void TapGestureRecognizerMyAnalytics_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyAnalytics());
        }

        async void TapGestureRecognizerMyGSE_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyGSE());
        }

        async void TapGestureRecognizerMyLinks_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new MyLinks());
        }
    }
}
