using System.Linq;
using Microsoft.Identity.Client;
using PhoneHost;
using TELROTEC.Views;
using Xamarin.Forms;
using Xunit;

namespace TELROTEC.Tests
{
    public class AccountTests : PhoneTest
    {
        [Fact]
        public void ForgotPassword_OpensThePasswordReset()
        {
            Start(signedIn: false);

            Tap("Continue", "Forgot Password?");

            Shown<ForgotPassword>();
            Assert.StartsWith("https://passwordreset.microsoftonline.com/?ru=", WebAddress());
        }

        [Fact]
        public void SignIn_RefusedOnThisMachine_StaysOnSignIn()
        {
            Start(signedIn: false);
            Tap("Continue");

            Tap("Sign In");

            Shown<LoginPage>();
        }

        [Fact]
        public void Profile_SignedIn_WelcomesTheUserWithTheirEmail()
        {
            Start(signedIn: true);

            Tap("Continue", "Profile.png");

            Shown<ProfilePage>();
            Assert.Contains("Welcome " + Name, Labels());
            Assert.Contains(Email, Labels());
        }

        [Fact]
        public void Profile_WithTheAccountGone_OpensSignIn()
        {
            Start(signedIn: true);
            Tap("Continue");
            // With the accounts removed after reaching HomePage, the profile tile's silent token
            // call finds no account and HomePage falls back to LoginPage.
            RemoveAccounts();

            Tap("Profile.png");

            Shown<LoginPage>();
        }

        [Fact]
        public void Helpdesk_OpensItsFormInTheBrowser()
        {
            Start(signedIn: true);

            Tap("Continue", "Profile.png", "24x7 Helpdesk");

            // Opened reads the Browser lines from the captured console, so this checks that
            // exactly this one address was opened.
            Assert.Equal(new[] { "https://apps.powerapps.com/play/YOUR_APP_ID?tenantId=YOUR_TENANT_ID" }, Opened());
        }

        [Fact]
        public void SignOut_Yes_RemovesTheAccountAndRestarts()
        {
            var app = Start(signedIn: true, input: "Yes\n");
            var before = app.MainPage;

            Tap("Continue", "Profile.png", "Sign Out");

            // A different MainPage object shows that the app was rebuilt rather than navigated
            // back to its first page.
            Assert.NotSame(before, app.MainPage);
            Shown<VMVPage>();
            Assert.Empty(Accounts());
        }

        [Fact]
        public void SignOut_No_KeepsTheAccountAndStaysOnProfile()
        {
            Start(signedIn: true, input: "No\n");
            Tap("Continue", "Profile.png");
            var profile = Shown<ProfilePage>();

            Tap("Sign Out");

            Assert.Same(profile, Phone.Shown);
            Assert.Single(Accounts());

            // What the phone does when the app goes to the background and comes back.
            profile.SendDisappearing();
            profile.SendAppearing();
            // The check runs after SendAppearing, so the welcome label must still be right once
            // the page's appearing work has run again.
            Assert.Contains("Welcome " + Name, Labels());
        }

        [Fact]
        public void BackArrows_ProfileToHomeAndHelpdeskToProfile()
        {
            Start(signedIn: true);
            Tap("Continue");
            var home = Shown<HomePage>();
            Tap("Profile.png");
            var profile = Shown<ProfilePage>();

            // Helpdesk_OpensItsFormInTheBrowser shows that the Helpdesk tap only opens the
            // browser. So the test gets a token silently for the cached account and pushes
            // HelpdeskPage itself.
            var authResult = App.AuthenticationClient.AcquireTokenSilent(Constants.Scopes, Accounts().First())
                .ExecuteAsync().GetAwaiter().GetResult();
            Phone.Shown.Navigation.PushAsync(new HelpdeskPage(authResult)).GetAwaiter().GetResult();
            Tap("BackArrow.png");

            Assert.Same(profile, Phone.Shown);
            Assert.Contains("Welcome " + Name, Labels());

            Tap("BackArrow.png");
            Assert.Same(home, Phone.Shown);
        }

        /// <summary>
        /// Reads the accounts now held by the shared client's cache, blocking until MSAL returns
        /// them.
        /// </summary>
        static IAccount[] Accounts() =>
            App.AuthenticationClient.GetAccountsAsync().GetAwaiter().GetResult().ToArray();

        static void RemoveAccounts()
        {
            // Accounts returns an array snapshot, so removing accounts inside the loop does not
            // change the sequence being walked.
            foreach (var account in Accounts())
                App.AuthenticationClient.RemoveAsync(account).GetAwaiter().GetResult();
        }
    }
}
