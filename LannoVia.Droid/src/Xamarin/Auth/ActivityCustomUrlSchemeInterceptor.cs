/*
 * Receives the OAuth redirect link after Google sign-in and passes it to the shared authenticator
 * so it can finish the exchange. It then brings MainActivity back and closes itself.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using System;

namespace LannoVia.Droid.Xamarin.Auth
{
    [Activity(Label = "lannoVia", NoHistory = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    [IntentFilter(new[] { Intent.ActionView },
                  Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
                  DataScheme = "com.lannovia.lannovia",
                  DataPath = "/oauth2redirect"
        )]
    public class ActivityCustomUrlSchemeInterceptor : Activity
    {

        string message;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Uri redirectUri = new Uri(Intent.Data.ToString());
            // CustomWebViewClient.auth must already be set by the Google interception; this
            // activity has no other way to reach the authenticator.
            CustomWebViewClient.auth.OnPageLoading(redirectUri);
            var intent = new Intent(this, typeof(MainActivity));
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
            this.StartActivity(intent);
            Finish();
        }
    }
}
