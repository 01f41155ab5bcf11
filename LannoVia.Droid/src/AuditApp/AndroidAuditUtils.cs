/*
 * Opens this app's store listing through a market link built from the running package name, or
 * shows a titled list dialog and passes the tapped item's index to a callback.
 */
using Android.App;
using Android.Content;
using System;

namespace LannoVia.Droid.AuditApp
{
    public class AndroidAuditUtils
    {
        public static void OpenAppStore(Activity activity)
        {
            var intent = new Intent(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse("market://details?id=" + global::Android.App.Application.Context.PackageName));
            // The activity is started from the application context, not from an Activity, so
            // Android requires the NewTask flag.
            intent.SetFlags(ActivityFlags.NewTask);
            global::Android.App.Application.Context.StartActivity(intent);
        }

        internal static void ShowPrompt(Activity activity, string title, string[] buttons, Action<int> selectedCallback)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(activity);

            builder.SetTitle(title);
            builder.SetItems(buttons, delegate (object sender, DialogClickEventArgs e)
            {
                selectedCallback?.Invoke(e.Which);
            });
            builder.Create();
            builder.Show();


        }
    }
}
