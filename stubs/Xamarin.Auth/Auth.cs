// Stand-in for Xamarin.Auth, a plain stand-in for the sign-in service: GetUI gives the browser
// intent for the authorize URL, and the redirect completes the sign-in with the parameters that
// it carries (no token exchange).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Auth
{
    public class Account
    {
        public Account(Dictionary<string, string> properties) { Properties = properties; }
        public Dictionary<string, string> Properties { get; }
    }

    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account) { Account = account; }
        public Account Account { get; }
    }

    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public AuthenticatorErrorEventArgs(string message) { Message = message; }
        public string Message { get; }
    }

    public static class CustomTabsConfiguration
    {
        public static string ActionLabel { get; set; }
        public static string MenuItemTitle { get; set; }
        public static bool AreAnimationsUsed { get; set; }
        public static bool IsShowTitleUsed { get; set; }
        public static bool IsUrlBarHidingUsed { get; set; }
        public static bool IsCloseButtonIconUsed { get; set; }
        public static bool IsActionButtonUsed { get; set; }
        public static bool IsActionBarToolbarIconUsed { get; set; }
        public static bool IsDefaultShareMenuItemUsed { get; set; }
        public static string CustomTabsClosingMessage { get; set; }
    }

    public class OAuth2Authenticator
    {
        readonly string clientId, scope;
        readonly Uri authorizeUrl, redirectUrl;

        /// <summary>
        /// clientSecret, accessTokenUrl, getUsernameAsync and isUsingNativeUI are dropped, so none
        /// of them changes the flow. Xamarin.Auth, for one, asks for a token instead of a code when
        /// accessTokenUrl is null.
        /// </summary>
        public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl, Uri accessTokenUrl,
            Func<IDictionary<string, string>, Task<string>> getUsernameAsync = null, bool isUsingNativeUI = false)
        {
            this.clientId = clientId;
            this.scope = scope;
            this.authorizeUrl = authorizeUrl;
            this.redirectUrl = redirectUrl;
        }

        public bool AllowCancel { get; set; }

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;
        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        public Intent GetUI(Context context)
        {
            // No state parameter is sent or checked on the redirect. Xamarin.Auth adds a random
            // state to the query and checks it when the redirect comes back.
            var query = string.Join("&", new[] { ("client_id", clientId), ("redirect_uri", redirectUrl.OriginalString), ("response_type", "code"), ("scope", scope) }
                .Select(p => p.Item1 + "=" + Uri.EscapeDataString(p.Item2)));
            return new Intent(Intent.ActionView).SetData(Android.Net.Uri.Parse(authorizeUrl.AbsoluteUri + "?" + query));
        }

        // The redirect's query and fragment parameters, in order, become the account's properties.
        public virtual void OnPageLoading(Uri url)
        {
            var properties = new Dictionary<string, string>();
            foreach (var part in (url.Query.TrimStart('?') + "&" + url.Fragment.TrimStart('#')).Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                var pair = part.Split('=', 2);
                properties[Uri.UnescapeDataString(pair[0])] = pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : "";
            }
            if (properties.TryGetValue("error", out var error))
                Error?.Invoke(this, new AuthenticatorErrorEventArgs(error));
            else
                Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(new Account(properties)));
        }
    }
}

namespace Xamarin.Auth.Presenters.XamarinAndroid
{
    public static class AuthenticationConfiguration
    {
        public static Activity Activity { get; private set; }

        public static void Init(Activity activity, Bundle bundle) => Activity = activity;
    }
}
