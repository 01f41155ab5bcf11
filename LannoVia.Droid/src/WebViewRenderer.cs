/*
 * Attaches a custom client to each Forms WebView; the client drives a device setup and sign-in
 * flow by watching the URLs the web page visits. On a setup-init URL it reads the current Wi-Fi
 * SSID and reloads the page with it. On a waiting URL that carries a password, it runs a blocking
 * Esptouch broadcast on a background thread and navigates to a response URL with the outcome and a
 * serial derived from the device BSSID. Add-device page requests are redirected, and Google OAuth
 * pages are replaced by a native Xamarin.Auth sign-in whose account data is handed back to the web
 * app in a URL fragment.
 */
using System;

using Android.Content;
using Android.Net.Wifi;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Plugin.Settings;
using Android.Bluetooth;
using Android.Runtime;
using Android.Gms.Location;
using Android.Gms.Common.Apis;
using Java.Util;
using Android.App;
using Xamarin.Auth;
using Android.Gms.Common;
using LannoVia.Droid.Xamarin.Auth;
using Android.Gms.Extensions;
using System.Threading.Tasks;
using Com.Melsarel.Iot.Esptouch;
using System.Text;

[assembly: ExportRenderer(typeof(Xamarin.Forms.WebView), typeof(LannoVia.Droid.WebViewRenderer))]

namespace LannoVia.Droid
{
    #region WebViewRenderer
    public class WebViewRenderer : global::Xamarin.Forms.Platform.Android.WebViewRenderer
    {
        global::Xamarin.Forms.WebView formsWebView;
        protected override void OnElementChanged(ElementChangedEventArgs<global::Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);
            // A null NewElement means the element is being detached, so a client is only installed
            // when a new one is attached; Control is the native Android WebView.
            if (e.NewElement != null)
            {
                formsWebView = e.NewElement;
                this.Control.SetWebViewClient(new CustomWebViewClient(formsWebView));
            }
        }
    }
    #endregion

    #region CustomWebViewClient
    public class CustomWebViewClient : WebViewClient
    {
        global::Xamarin.Forms.WebView formsWebView;

        /// <summary>
        /// Static so that ActivityCustomUrlSchemeInterceptor can pass the OAuth redirect to the
        /// authenticator created in ShouldInterceptRequest; each Google interception replaces it.
        /// </summary>
        public static OAuth2Authenticator auth;

        public CustomWebViewClient(global::Xamarin.Forms.WebView webView)
        {
            formsWebView = webView;
        }

        public async override void DoUpdateVisitedHistory(Android.Webkit.WebView view, string url, bool isReload)
        {
            // Only the bare init URL matches; the reloaded URL carries "ssid=", so setting Source
            // below does not fire this branch again.
            if (url.EndsWith("/smart-config-init") && !url.Contains("ssid="))
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.OMr1)
                {
                    // From Android 8.1 the SSID is hidden without location permission, so the
                    // target URL is stored in MainActivity.ssidUrl and the permission request is
                    // left to continue from there.
                    if (ContextCompat.CheckSelfPermission(view.Context, Android.Manifest.Permission.AccessCoarseLocation) != Android.Content.PM.Permission.Granted)
                    {
                        MainActivity.ssidUrl = url + "?ssid=";
                        ActivityCompat.RequestPermissions(MainActivity.mainActivity, new string[] { Android.Manifest.Permission.AccessCoarseLocation }, 0);
                        return;
                    }
                }
                // Android reports the SSID wrapped in double quotes, which are stripped here.
                var ssid = (view.Context.GetSystemService(Context.WifiService) as WifiManager)?.ConnectionInfo?.SSID?.Trim()?.Replace("\"", String.Empty);
                // "<unknown ssid>" is what Android reports when the SSID cannot be read, for
                // example when location services are off.
                if (String.IsNullOrWhiteSpace(ssid) || ssid == "<unknown ssid>")
                {
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.OMr1)
                    {
                        LocationRequest locationRequest = new LocationRequest();
                        locationRequest.SetPriority(LocationRequest.PriorityHighAccuracy);
                        LocationSettingsRequest.Builder builder = new LocationSettingsRequest.Builder();
                        builder.AddLocationRequest(locationRequest);
                        try
                        {
                            // Asks Play services whether high-accuracy location is enabled; a
                            // ResolutionRequired failure shows the system dialog with request code
                            // 1000 and returns, and any other failure falls through to the base
                            // call.
                            await LocationServices.GetSettingsClient(MainActivity.mainActivity).CheckLocationSettingsAsync(builder.Build());
                        }
                        catch (ApiException e)
                        {
                            if(e.StatusCode == CommonStatusCodes.ResolutionRequired)
                            {
                                try
                                {
                                    ((ResolvableApiException)e).StartResolutionForResult(MainActivity.mainActivity, 1000);
                                    return;
                                } catch (Android.Content.IntentSender.SendIntentException se)
                                {

                                }
                            }

                        }
                    }
                    // With no usable SSID the page stays on the init URL without an ssid
                    // parameter.
                    base.DoUpdateVisitedHistory(view, url, isReload);
                    return;
                }
                // 2.4 GHz Wi-Fi channels lie between 2412 and 2484 MHz, so 2500 or more means
                // another band and the page is told unsupported=true. A null Frequency compares
                // false and takes the else branch.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop &&
                    (view.Context.GetSystemService(Context.WifiService) as WifiManager)?.ConnectionInfo?.Frequency >= 2500)
                {
                    // EscapeDataString keeps spaces or '&' in the SSID from breaking the query;
                    // "My Net" becomes "My%20Net".
                    formsWebView.Source = $"{url}?ssid={Uri.EscapeDataString(ssid)}&unsupported=true";
                }
                else
                {
                    formsWebView.Source = $"{url}?ssid={Uri.EscapeDataString(ssid)}";
                }
                return;
            }
            else if (url.Contains("/smart-config-waiting") && url.Contains("password="))
            {
                var ssid = (view.Context.GetSystemService(Context.WifiService) as WifiManager)?.ConnectionInfo?.SSID?.Replace("\"", String.Empty)?.Trim();
                var bssid = (view.Context.GetSystemService(Context.WifiService) as WifiManager)?.ConnectionInfo?.BSSID;
                // Everything after "password=" up to the end of the URL is taken as the password,
                // and its %XX escapes are decoded. 9 is the length of "password=".
                var password = Uri.UnescapeDataString(url.Substring(url.IndexOf("password=") + 9, url.Length - url.IndexOf("password=") - 9));
                // ExecuteForResult blocks until the broadcast ends, so it runs on the thread pool;
                // the resulting navigation is posted back to the main thread.
                Task.Run(() =>
                {
                    IEsptouchResult esptouchResult = null;
                    string sn = String.Empty;
                    try
                    {
                        EsptouchTask esptouchTask = new EsptouchTask(ssid, bssid, password, view.Context);

                        esptouchResult = esptouchTask.ExecuteForResult();
                        // The BSSID is read as 12 hex digits without separators, two per byte. A
                        // shorter or null value throws and lands in the catch below.
                        byte[] bssidBytes = {
                                Convert.ToByte(esptouchResult.Bssid.Substring(0,2), 16),
                                Convert.ToByte(esptouchResult.Bssid.Substring(2,2), 16),
                                Convert.ToByte(esptouchResult.Bssid.Substring(4,2), 16),
                                Convert.ToByte(esptouchResult.Bssid.Substring(6,2), 16),
                                Convert.ToByte(esptouchResult.Bssid.Substring(8,2), 16),
                                Convert.ToByte(esptouchResult.Bssid.Substring(10,2), 16)
                                };
                        // The sixth byte is XORed into the first five and kept as the sixth; for
                        // bytes 01 02 03 04 05 06 the input is 07 04 05 02 03 06, and 48 bits
                        // encode to 10 Base32 characters.
                        var keyByte = bssidBytes[5];
                        sn = ToBase32String(new byte[] { (byte)(keyByte ^ bssidBytes[0]), (byte)(keyByte ^ bssidBytes[1]), (byte)(keyByte ^ bssidBytes[2]), (byte)(keyByte ^ bssidBytes[3]), (byte)(keyByte ^ bssidBytes[4]), keyByte });
                    }
                    catch
                    {
                        // Any failure leaves an empty serial. The status is still taken from
                        // IsSuc, so a successful result whose BSSID cannot be parsed reports
                        // success with an empty serial_number.
                        sn = string.Empty;
                    }
                    global::Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        Uri uri = new Uri(url);
                        // Only scheme and host of the waiting URL are kept; any path before the
                        // setup segment and the query, password included, are dropped.
                        string responseUrl = uri.Scheme + "://" + uri.Host + "/smart-config-response?status=" + ((esptouchResult?.IsSuc ?? false) ? "success" + "&serial_number=" + sn : "fail");
                        formsWebView.Source = responseUrl;
                    });
                });


            }
            // Reached by the waiting branch while its task is still running, and by every URL that
            // matches neither branch.
            base.DoUpdateVisitedHistory(view, url, isReload);
        }

        /// <summary>
        /// Encodes with the RFC 4648 alphabet and no '=' padding; null yields null and an empty
        /// array yields "".
        /// </summary>
        private string ToBase32String(byte[] bytes)
        {
            int FORMAT_BINARY_SIZE = 8;
            int FORMAT_BASE32_SIZE = 5;

            var BASE32_CHARS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";
            if (bytes == null)
            {
                return null;
            }
            if (bytes.Length == 0)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder(bytes.Length * FORMAT_BINARY_SIZE / FORMAT_BASE32_SIZE);
            // numBitsLeft counts bits already taken from bytes[offset]; sbi counts bits gathered
            // into the current 5-bit group.
            int offset = 0, numBitsLeft = 0;
            byte currentByte = 0;
            int sbi = 0;
            while (offset < bytes.Length)
            {

                // Takes as many bits as both the byte and the group can supply. For a first byte
                // 0xB3 (10110011), 5 bits form 10110 = 22 = 'W'; the other 3 bits start the next
                // group, which the next byte completes with 2 bits.
                int numBitsRead = Math.Min(FORMAT_BINARY_SIZE - numBitsLeft, FORMAT_BASE32_SIZE - sbi);
                currentByte <<= numBitsRead;
                // Shifting the whole byte down places the wanted bits lowest, but stale higher
                // bits stay in currentByte; the 0x1F mask at the end of each group removes them.
                currentByte |= (byte)(bytes[offset] >> (FORMAT_BINARY_SIZE - (numBitsLeft + numBitsRead)));
                numBitsLeft += numBitsRead;
                if (numBitsLeft >= FORMAT_BINARY_SIZE)
                {
                    offset++;
                    numBitsLeft = 0;
                }
                sbi += numBitsRead;
                if (sbi >= FORMAT_BASE32_SIZE)
                {
                    currentByte &= 0x1F;
                    sb.Append(BASE32_CHARS[currentByte]);
                    sbi = 0;
                }
            }
            // Leftover bits are moved to the top of a final group and zero-filled; 48 input bits
            // leave 3, shifted left by 2.
            if (sbi > 0)
            {
                currentByte <<= (FORMAT_BASE32_SIZE - sbi);
                currentByte &= 0x1F;
                sb.Append(BASE32_CHARS[currentByte]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Errors produce no navigation, so the page stays where the OAuth interception left it.
        /// </summary>
        private void Auth_Error(object sender, AuthenticatorErrorEventArgs e)
        {

        }

        private void Auth_Completed(object sender, AuthenticatorCompletedEventArgs e)
        {
            if (e.Account != null && e.Account.Properties != null)
            {
                var rurl = string.Empty;
                foreach (var kvp in e.Account.Properties)
                {
                    // Each account property is escaped and joined as key=value&; for a value "a b"
                    // this gives "...=a%20b&".
                    rurl = rurl + System.Uri.EscapeDataString(kvp.Key) + "=" + System.Uri.EscapeDataString(kvp.Value) + "&";
                }
                // The trailing '&' is cut, and the pairs go after '#', so they reach the page
                // script but are not sent to the server in the request.
                rurl = "https://sys.smarthome.example/google-auth#" + rurl.Substring(0, rurl.Length - 1);
                MyApp.webView.Source = rurl;
            }
        }


        /// <summary>
        /// Android calls this off the UI thread, which is why Source changes are posted with
        /// BeginInvokeOnMainThread.
        /// </summary>
        public override WebResourceResponse ShouldInterceptRequest(Android.Webkit.WebView view, string url)
        {
            // The "ma=true" marker stops the redirected add-device URL from matching again.
            if (url.Contains("/add-device.html") && !url.Contains("ma=true"))
            {
                try
                {
                    global::Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        formsWebView.Source = MyApp.url.Substring(0, MyApp.url.LastIndexOf("/") + 1) + "add-device?ma=true";
                    });
                }
                catch (Exception ex)
                {

                }
                try
                {
                    // Null lets the WebView load the request itself while the posted redirect
                    // replaces the page.
                    return null;
                }
                catch
                {
                    return base.ShouldInterceptRequest(view, url);
                }
            }

            else if (url.StartsWith("https://accounts.google.com/o/oauth2/v2/"))
            {
                try
                {
                    global::Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        formsWebView.Source = MyApp.url;
                    });
                }
                catch (Exception ex)
                {

                }
                // The Google page is not shown in the WebView. The page is reset to MyApp.url, and
                // sign-in runs in the system browser because isUsingNativeUI is true. The
                // custom-scheme redirect URI is caught by ActivityCustomUrlSchemeInterceptor.
                string clientId = "YOUR_GOOGLE_CLIENT_ID.apps.googleusercontent.com";
                string scope = @"email profile";
                Uri authorizeUrl = new Uri("https://accounts.google.com/o/oauth2/auth");
                Uri redirectUrl = new Uri("com.lannovia.lannovia:/oauth2redirect");
                Uri accessTokenUrl = new Uri("https://www.googleapis.com/oauth2/v4/token");
                auth = new OAuth2Authenticator(
                                             clientId: clientId,
                                             clientSecret: null,
                                             scope: scope,
                                             authorizeUrl: authorizeUrl,
                                             redirectUrl: redirectUrl,
                                             accessTokenUrl: accessTokenUrl,
                                             getUsernameAsync: null,
                                             isUsingNativeUI: true);

                auth.AllowCancel = true;
                Intent intent;
                // Handlers are attached to the newly created authenticator, so Completed from the
                // instance stored in auth navigates the page.
                auth.Completed += Auth_Completed;
                auth.Error += Auth_Error;
                intent = auth.GetUI(view.Context);
                intent.SetFlags(ActivityFlags.NoHistory);
                intent.AddFlags(ActivityFlags.ClearTop);
                view.Context.StartActivity(intent);

                // The intercepted Google request is answered by loading MyApp.url in its place.
                return base.ShouldInterceptRequest(view, MyApp.url);
            }
            else
            {
                return base.ShouldInterceptRequest(view, url);
            }
        }

    }
    #endregion

}
