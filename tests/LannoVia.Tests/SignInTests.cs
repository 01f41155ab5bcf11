/*
 * Checks that opening a Google sign-in link sends it to the external browser with the app's
 * redirect URI, keeps the webview on the portal, and returns the redirect's code into the webview.
 */
using System.Linq;
using Xunit;

namespace LannoVia.Tests
{
    public class SignInTests
    {
        [Fact]
        public void GoogleSignInReturnsToTheApp()
        {
            var phone = AppTests.Launch();
            var main = phone.Activities.Single();

            phone.Open("https://accounts.google.com/o/oauth2/v2/auth?x=1");
            Assert.Contains(phone.Shown, s => s.StartsWith("browser: https://accounts.google.com/o/oauth2/auth?client_id=")
                && s.Contains("redirect_uri=com.lannovia.lannovia%3A%2Foauth2redirect"));
            Assert.Equal("webview: https://portal.example/", phone.Shown.Last());

            phone.Redirect("com.lannovia.lannovia:/oauth2redirect?code=4%2F0Ab&scope=email");
            // The redirect's query string reaches the sign-in page as a URL fragment, not a query.
            Assert.Equal("webview: https://sys.smarthome.example/google-auth#code=4%2F0Ab&scope=email", phone.Shown.Last());
            // The redirect must reuse the one existing activity rather than start another.
            Assert.Same(main, phone.Activities.Single());
        }
    }
}
