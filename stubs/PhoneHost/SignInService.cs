// Stand-in for the sign-in service (Azure AD and MSAL's interactive sign-in, which need the phone):
// it signs a user in on this device by filling the app's MSAL token cache with what a real sign-in
// leaves there: one account, an unsigned ID token, a refresh token and an access token for an hour.
using System;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.Identity.Client;
using TELROTEC;

namespace PhoneHost
{
    public static class SignInService
    {
        const string Environment = "login.microsoftonline.com";

        public static void SignIn(IPublicClientApplication client, string name, string email)
        {
            string clientId = client.AppConfig.ClientId;
            string tenantId = client.AppConfig.TenantId;
            // A new random object id is made on each call, whereas Azure AD gives a user the same
            // id on every sign-in.
            string objectId = Guid.NewGuid().ToString();
            string homeAccountId = $"{objectId}.{tenantId}";
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            string target = string.Join(" ", Constants.Scopes);

            // The ID token has alg none and an empty signature segment after the last dot, unlike
            // one issued by Azure AD, which is signed.
            string idToken = Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Base64Url(JsonSerializer.Serialize(new
            {
                aud = clientId,
                iss = $"https://{Environment}/{tenantId}/v2.0",
                iat = now,
                exp = now + 3600,
                name,
                email,
                oid = objectId,
                tid = tenantId,
                preferred_username = email
            })) + ".";

            object Credential(string type, string secret, string realm, string scopes) => new
            {
                home_account_id = homeAccountId,
                environment = Environment,
                credential_type = type,
                client_id = clientId,
                secret,
                realm,
                target = scopes,
                cached_at = now.ToString(),
                expires_on = (now + 3600).ToString(),
                extended_expires_on = (now + 3600).ToString()
            };

            var leaveOutEmpty = new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
            byte[] cache = JsonSerializer.SerializeToUtf8Bytes(new
            {
                Account = new
                {
                    account = new
                    {
                        home_account_id = homeAccountId,
                        environment = Environment,
                        realm = tenantId,
                        local_account_id = objectId,
                        username = email,
                        name,
                        authority_type = "MSSTS"
                    }
                },
                IdToken = new { idtoken = Credential("IdToken", idToken, tenantId, null) },
                RefreshToken = new { refreshtoken = Credential("RefreshToken", Guid.NewGuid().ToString("N"), null, null) },
                AccessToken = new { accesstoken = Credential("AccessToken", Guid.NewGuid().ToString("N"), tenantId, target) }
            }, leaveOutEmpty);

            bool loaded = false;
            // The cache is filled only on its first access. A later RemoveAsync therefore stays
            // removed and is not reloaded from these bytes.
            client.UserTokenCache.SetBeforeAccess(args =>
            {
                if (loaded)
                    return;
                loaded = true;
                args.TokenCache.DeserializeMsalV3(cache);
            });
        }

        static string Base64Url(string text) =>
            Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    }
}
