using System.IO;
using System.Linq;
using Android.Webkit;
using LannoVia.Droid;
using StandIns;
using Xunit;

// The app keeps statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LannoVia.Tests
{
    public class AppTests
    {
        // A new phone with an empty app-data folder, the app launched on it.
        internal static Phone Launch()
        {
            var phone = new Phone(typeof(MainActivity).Assembly, Directory.CreateTempSubdirectory().FullName);
            phone.Launch();
            return phone;
        }

        // Restarts the app until the rating prompt shows; the count of launches, or 0.
        static int LaunchesUntilPrompt(Phone phone)
        {
            // Twelve restarts bound the search. Shown is cleared first, so only what that one
            // restart displays is checked for a dialog.
            for (int launches = 1; launches <= 12; launches++)
            {
                phone.Shown.Clear();
                phone.Restart();
                if (phone.Shown.Any(s => s.StartsWith("dialog:")))
                    return launches;
            }
            return 0;
        }

        [Fact]
        public void LaunchOpensThePortal()
        {
            var phone = Launch();

            Assert.Equal(new[] { "webview: https://portal.example/" }, phone.Shown);
            Assert.Same(MainActivity.mainActivity, phone.Activities.Single());
        }

        [Fact]
        public void LoginCookieSurvivesSleepAndRestart()
        {
            var phone = Launch();
            CookieManager.Instance.SetCookie("https://portal.example/", "session=abc; Path=/");
            CookieManager.Instance.SetCookie("https://portal.example/", "lang=en");

            phone.Sleep();
            phone.Restart();

            Assert.Equal("session=abc; lang=en", CookieManager.Instance.GetCookie("https://portal.example/"));
        }

        [Fact]
        public void RatingPromptFollowsTheUseCount()
        {
            var phone = Launch();
            // One launch plus nine restarts makes ten, so the prompt comes on the tenth launch of
            // a fresh install.
            Assert.Equal(9, LaunchesUntilPrompt(phone));
            Assert.Contains("dialog: Rate lannoVia | Rate now | Remind me later | Don't remind me", phone.Shown);

            // Tap(0) picks Rate now, which opens the store page, and after that no prompt returns
            // within twelve restarts.
            phone.Tap(0);
            Assert.Equal("store: market://details?id=com.lannovia.lannovia", phone.Shown.Last());
            Assert.Equal(0, LaunchesUntilPrompt(phone));

            phone = Launch();
            LaunchesUntilPrompt(phone);
            // Remind me later starts the wait again, with ten more restarts before the next
            // prompt; Don't remind me then stops it within twelve restarts.
            phone.Tap(1);
            Assert.Equal(10, LaunchesUntilPrompt(phone));
            phone.Tap(2);
            Assert.Equal(0, LaunchesUntilPrompt(phone));

            phone = Launch();
            phone.Restart();
            // The version changes after two launches, and the test expects ten further restarts
            // before the prompt, one more than a fresh install needs.
            phone.VersionName = "1.1";
            Assert.Equal(10, LaunchesUntilPrompt(phone));
        }
    }
}
