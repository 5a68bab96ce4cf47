/*
 * Builds one shared MSAL public client from the values in Constants and opens a navigation stack
 * rooted at VMVPage; the lifecycle hooks do nothing.
 */
using Xamarin.Forms;
using Microsoft.Identity.Client;
using TELROTEC.Views;

namespace TELROTEC
{
    public partial class App : Application
    {
        public static IPublicClientApplication AuthenticationClient { get; private set; }
        public static object UIParent { get; set; } = null;

        public App()
        {
            InitializeComponent();

            // Each App construction builds a new client and replaces the static one; the redirect
            // URI is formed from the client ID.
            AuthenticationClient = PublicClientApplicationBuilder.Create(Constants.ClientId)
            .WithRedirectUri($"msal{Constants.ClientId}://auth")
            .WithAuthority(AadAuthorityAudience.AzureAdMyOrg, true)
            .WithTenantId(Constants.TenantId)
            .WithIosKeychainSecurityGroup(Constants.IosKeychainSecurityGroups).Build();

            // Wrapping the first page in a NavigationPage lets later pages be pushed onto a stack.
            MainPage = new NavigationPage(new VMVPage());
        }

        protected override void OnStart()
        {
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}
