/*
 * Hosts a Xamarin.Forms app whose only page is a web view of a fixed portal URL, and can send that
 * view to a page named after the current Wi‑Fi SSID. The SSID path starts when the permission
 * request with code 0 is answered. If the SSID can't be read, it checks the location settings and
 * may start a system dialog with code 1000, whose answer returns through OnActivityResult. Both
 * routes end in NavigateToSSIDPage, which uses the static ssidUrl and MyApp.webView. MyApp keeps
 * the session's cookies in settings between sleep and resume, and reloads the page when internet
 * access returns.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;
using Android.Runtime;
using Android.Webkit;

using Plugin.Settings;

using Xamarin.Auth;
using Xamarin.Auth.Presenters.XamarinAndroid;
using Xamarin.Essentials;
using Xamarin.Forms;
using WebView = Xamarin.Forms.WebView;
using Android.Net.Wifi;
using LannoVia.Droid.AuditApp;

namespace LannoVia.Droid
{
    /// <summary>
    /// The listed ConfigurationChanges keep Android from recreating the activity on rotation or
    /// screen resize, so the web view keeps its loaded page.
    /// </summary>
    [Activity(Label = "lannoVia", Icon = "@drawable/icon", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            // Only the location-settings resolution started in OnRequestPermissionsResult uses
            // request code 1000; Result.Ok means the user accepted turning location on, so the
            // SSID is read again.
            if (requestCode == 1000 && resultCode == Result.Ok)
            {
                var wifiManager = (WifiManager)Android.App.Application.Context.GetSystemService(Context.WifiService);
                // Android wraps the SSID in double quotes and reports "<unknown ssid>" when it
                // can't be read, so the quotes are removed and that placeholder is rejected below.
                var ssid = wifiManager?.ConnectionInfo?.SSID?.Trim()?.Replace("\"", string.Empty);
                if (!string.IsNullOrWhiteSpace(ssid) && ssid != "<unknown ssid>")
                {
                    NavigateToSSIDPage(ssid);
                }
            }
        }

        public override async void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Runs only when the first requested permission was granted and a page URL has been
            // set in ssidUrl; otherwise nothing is navigated.
            if (requestCode == 0 && grantResults != null && grantResults.Length > 0 && grantResults[0] == Permission.Granted && !string.IsNullOrWhiteSpace(ssidUrl))
            {
                var wifiManager = (WifiManager)Android.App.Application.Context.GetSystemService(Context.WifiService);
                var ssid = wifiManager?.ConnectionInfo?.SSID?.Trim()?.Replace("\"", string.Empty);
                // An unreadable SSID leads to a location settings check; only a ResolutionRequired
                // failure goes on, through the dialog and OnActivityResult.
                if (string.IsNullOrWhiteSpace(ssid) || ssid == "<unknown ssid>")
                {
                    var locationRequest = new LocationRequest();
                    locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);

                    var builder = new LocationSettingsRequest.Builder();
                    builder.AddLocationRequest(locationRequest);

                    try
                    {
                        var settingsClient = LocationServices.GetSettingsClient(this);
                        // When the settings don't meet the request, this throws ApiException,
                        // which is handled below.
                        await settingsClient.CheckLocationSettingsAsync(builder.Build());
                    }
                    catch (ApiException ex)
                    {
                        // ResolutionRequired means the user can fix the settings through a system
                        // dialog; any other status ends here without navigating.
                        if (ex.StatusCode == CommonStatusCodes.ResolutionRequired)
                        {
                            try
                            {
                                var resolvableApiException = (ResolvableApiException)ex;
                                // The user's answer arrives in OnActivityResult with request code
                                // 1000.
                                resolvableApiException.StartResolutionForResult(this, 1000);
                                return;
                            }
                            catch (IntentSender.SendIntentException)
                            {
                                // If the dialog can't be started, the flow ends without
                                // navigating.
                                return;
                            }
                        }
                    }
                }
                else
                {
                    NavigateToSSIDPage(ssid);
                }
            }
        }

        private void NavigateToSSIDPage(string ssid)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                var wifiManager = (WifiManager)Android.App.Application.Context.GetSystemService(Context.WifiService);
                // WifiInfo.Frequency is in MHz; 2.4 GHz channels end at 2484, so 2500 or more
                // means a higher band such as 5 GHz.
                if (wifiManager != null && wifiManager.ConnectionInfo?.Frequency >= 2500)
                {
                    MyApp.webView.Source = ssidUrl + Uri.EscapeDataString(ssid) + "&unsupported=true";
                    return;
                }
            }

            // ssidUrl is expected to end in a query parameter, since the SSID is appended to it
            // URL-encoded.
            MyApp.webView.Source = ssidUrl + Uri.EscapeDataString(ssid);
        }

        /// <summary>
        /// Set in OnCreate to the running activity before the app is loaded.
        /// </summary>
        public static Activity mainActivity = null;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Forms.Init has to run before LoadApplication builds MyApp and its Forms views.
            global::Xamarin.Forms.Forms.Init(this, bundle);

            // Initialize Xamarin.Auth settings
            AuthenticationConfiguration.Init(this, bundle);
            CustomTabsConfiguration.ActionLabel = null;
            CustomTabsConfiguration.MenuItemTitle = null;
            CustomTabsConfiguration.AreAnimationsUsed = true;
            CustomTabsConfiguration.IsShowTitleUsed = false;
            CustomTabsConfiguration.IsUrlBarHidingUsed = false;
            CustomTabsConfiguration.IsCloseButtonIconUsed = false;
            CustomTabsConfiguration.IsActionButtonUsed = false;
            CustomTabsConfiguration.IsActionBarToolbarIconUsed = false;
            CustomTabsConfiguration.IsDefaultShareMenuItemUsed = false;
            CustomTabsConfiguration.CustomTabsClosingMessage = null;

            mainActivity = this;
            // MyApp's constructor sets the prompt thresholds on AndroidPlaystoreAudit.Instance
            // before Run is called on the next line.
            LoadApplication(new MyApp(this));

            AndroidPlaystoreAudit.Instance.Run(this, false, true);
        }

        /// <summary>
        /// Stays empty until assigned, and OnRequestPermissionsResult does nothing while it is
        /// blank.
        /// </summary>
        public static string ssidUrl = string.Empty;
    }

    public class MyApp : global::Xamarin.Forms.Application
    {
        /// <summary>
        /// Serves both as the first page loaded and as the URL the cookies are saved and restored
        /// under.
        /// </summary>
        public static string url = "https://portal.example/";
        /// <summary>
        /// Static so that MainActivity can change the page by setting its Source.
        /// </summary>
        public static WebView webView;

        public static ContentPage mainPage = null;
        /// <summary>
        /// Last network state seen, so ConnectivityChanged can react only to changes.
        /// </summary>
        public NetworkAccess networkAccess;

        public MyApp(Android.Content.Context context)
        {
            AndroidPlaystoreAudit.Instance.UsesUntilPrompt = 10;
            AndroidPlaystoreAudit.Instance.TimeUntilPrompt = TimeSpan.Zero;
            AndroidPlaystoreAudit.Instance.IgnoreAppVersions = false;

            // ClearCache(true) also deletes the cached disk files, and that cache is shared by the
            // app's web views, so the page loads fresh.
            var nativeWebView = new Android.Webkit.WebView(global::Xamarin.Forms.Forms.Context);
            nativeWebView.ClearCache(true);

            webView = new WebView
            {
                Source = url
            };

            MyApp.mainPage = new ContentPage
            {
                Content = webView
            };

            MainPage = MyApp.mainPage;

            networkAccess = Connectivity.NetworkAccess;
            Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
        }

        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            var access = e.NetworkAccess;
            // Repeated events with the same access are ignored, so the page reloads only on a
            // change into Internet.
            if (access != networkAccess)
            {
                if (access == NetworkAccess.Internet)
                {
                    // Reloads the page once the internet is back.
                    webView.Reload();
                }
            }

            // Updated on every event, so a drop followed by recovery causes a reload.
            networkAccess = access;
        }

        protected override void OnStart()
        {
            var cookies = CrossSettings.Current.GetValueOrDefault("Cookies", (string)null);
            // A missing or empty saved value leaves the cookie store as it is.
            if (cookies != null && cookies.Length > 0)
            {
                // The saved value holds every cookie ("a=1; b=2"), and SetCookie takes one.
                foreach (var cookie in cookies.Split(';'))
                {
                    CookieManager.Instance.SetCookie(url, cookie.Trim());
                }
            }

            base.OnStart();
        }

        protected override void OnResume()
        {
            // Same restore as OnStart, so cookies are put back each time the app returns to the
            // foreground.
            var cookies = CrossSettings.Current.GetValueOrDefault("Cookies", (string)null);
            if (cookies != null && cookies.Length > 0)
            {
                // The saved value holds every cookie ("a=1; b=2"), and SetCookie takes one.
                foreach (var cookie in cookies.Split(';'))
                {
                    CookieManager.Instance.SetCookie(url, cookie.Trim());
                }
            }

            base.OnResume();
        }

        protected override void OnSleep()
        {
            // GetCookie returns every cookie for url as one "a=1; b=2" string, the format OnStart
            // and OnResume split.
            var cookies = CookieManager.Instance.GetCookie(url);
            // With no cookies the last saved value is kept rather than cleared.
            if (cookies != null)
            {
                CrossSettings.Current.AddOrUpdateValue("Cookies", cookies);
            }

            base.OnSleep();
        }
    }
}
