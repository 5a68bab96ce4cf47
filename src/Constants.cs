namespace TELROTEC
{
    /// <summary>
    /// App builds its redirect URI from ClientId rather than reading RedirectUri, so both must keep
    /// the msal{ClientId}://auth form.
    /// </summary>
    public static class Constants
    {
        // Update the Client ID value with the Application ID from the Application Registration portal
        public static readonly string ClientId = "00000000-0000-0000-0000-000000000000";

        // Update the Redirect URI
        public const string RedirectUri = "msal00000000-0000-0000-0000-000000000000://auth";

        public static string[] Scopes = { "User.Read" };
        /// <summary>
        /// Required by the single-tenant AzureAdMyOrg authority.
        /// </summary>
        public const string TenantId = "YOUR_TENANT_ID";

        // Update the keychain security group with the value for your application.
        // More information about this variable here:
        // https://github.com/AzureAD/microsoft-authentication-library-for-dotnet/wiki/Xamarin-iOS
        public static readonly string IosKeychainSecurityGroups = "com.microsoft.aadauthentication";
    }
}
